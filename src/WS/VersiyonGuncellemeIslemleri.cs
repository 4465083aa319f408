/*
 * Brings the connected SQL Server database up to the shape the program expects by running DDL
 * scripts. ProsedurVeFonksiyonGuncellemeleri.Guncelle walks a fixed list of stored procedures and
 * functions. For each one it asks clsGuncelle whether the object exists and picks the matching
 * Create or Alter text from SQLLER, and it ends by adding one column if that column is missing.
 * TabloGuncellemeleri.MIROLIAKullanicilar holds three statement strings that its methods run on
 * request. Every statement goes through the static sqlCalistir, which opens a fresh connection per
 * call, so statements share no transaction and an earlier one stays applied when a later one
 * fails.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using VallaRo;

namespace WS
{
    public class VersiyonGuncellemeIslemleri
    {
        public class TabloGuncellemeleri
        {
            /// <summary>
            /// Holds three statement texts set by the caller. Each method passes one field
            /// unchanged to sqlCalistir with messages off, so a failing statement shows only the
            /// SQL error text and the caller gets no result back.
            /// </summary>
            public class MIROLIAKullanicilar {

                public string sqlCreate = "";

                public string sqlAlter = "";

                public string sqlAddColumn = "";

                /// <summary>
                /// Each of these methods reads its field at call time, so the statement must be
                /// assigned before the call.
                /// </summary>
                public void CreateTable() {
                    sqlCalistir(sqlCreate, false, "", "");
                }

                public void AlterTable() {
                    sqlCalistir(sqlAlter, false, "", "");
                }

                public void AddColumn() {
                    sqlCalistir(sqlAddColumn, false, "", "");
                }

            }
        }
        public class ProsedurVeFonksiyonGuncellemeleri
        {
            /// <summary>
            /// Used only for the existence lookups of procedures, functions and the column before
            /// each script is chosen.
            /// </summary>
            private clsGuncelle clsUpdate = new clsGuncelle();

            /// <summary>
            /// Each block chooses Create when the object is absent and Alter when it is present,
            /// because in T-SQL CREATE fails on an existing name and ALTER fails on a missing one;
            /// this lets Guncelle run again on a database that is already updated. Every call
            /// passes mesajCiksinmi false, so a script that raises SqlException shows its SQL error
            /// in a message box and the method carries on with the next object.
            /// </summary>
            public void Guncelle()
            {
                
                // For example, on a database without sp_MIROLIA_SaveClientFiche the check is false
                // and the Create text runs; once the lookup reports the procedure present, the
                // same step runs the Alter text instead.
                if (!clsUpdate.procedureVarmi("sp_MIROLIA_SaveClientFiche"))
                {
                    sqlCalistir(SQLLER.Prosedurlerimiz.sp_MIROLIA_SaveClientFicheCreate, false, "", "");
                }
                else
                {
                    sqlCalistir(SQLLER.Prosedurlerimiz.sp_MIROLIA_SaveClientFicheAlter, false, "", "");
                }


                if (!clsUpdate.procedureVarmi("sp_MIROLIA_SaveClientFiche"))
                {
                    sqlCalistir(SQLLER.Prosedurlerimiz.sp_MIROLIA_SaveClientFicheCreate, false, "", "");
                }
                else
                {
                    sqlCalistir(SQLLER.Prosedurlerimiz.sp_MIROLIA_SaveClientFicheAlter, false, "", "");
                }

                
                // The blocks below follow the same pattern. Each name's Create and Alter texts are
                // separate SQLLER members, so a change to a procedure body has to be made in both.
                if (!clsUpdate.procedureVarmi("sp_MIROLIA_SaveDispatch"))
                {
                    sqlCalistir(SQLLER.Prosedurlerimiz.sp_MIROLIA_SaveDispatchCreate, false, "", "");
                }
                else
                {
                    sqlCalistir(SQLLER.Prosedurlerimiz.sp_MIROLIA_saveDispatchAlter, false, "", "");
                }

                
                if (!clsUpdate.procedureVarmi("sp_MIROLIA_SaveDispatchAllTypes"))
                {
                    sqlCalistir(SQLLER.Prosedurlerimiz.sp_MIROLIA_SaveDispatchAllTypesCreate, false, "", "");
                }
                else
                {
                    sqlCalistir(SQLLER.Prosedurlerimiz.sp_MIROLIA_SaveDispatchAllTypesAlter, false, "", "");
                }


                if (!clsUpdate.procedureVarmi("sp_MIROLIA_SaveDispatchAllTypesV2"))
                {
                    sqlCalistir(SQLLER.Prosedurlerimiz.sp_MIROLIA_SaveDispatchAllTypesV2Create, false, "", "");
                }
                else
                {
                    sqlCalistir(SQLLER.Prosedurlerimiz.sp_MIROLIA_SaveDispatchAllTypesV2Alter, false, "", "");
                }


                if (!clsUpdate.procedureVarmi("sp_MIROLIA_SaveDispatchAllTypesWithDAT"))
                {
                    sqlCalistir(SQLLER.Prosedurlerimiz.sp_MIROLIA_SaveDispatchAllTypesWithDATCreate, false, "", "");
                }
                else
                {
                    sqlCalistir(SQLLER.Prosedurlerimiz.sp_MIROLIA_SaveDispatchAllTypesWithDATAlter, false, "", "");
                }

                
                if (!clsUpdate.procedureVarmi("sp_MIROLIA_SaveDispatchAllTypesWithDATNakliye"))
                {
                    sqlCalistir(SQLLER.Prosedurlerimiz.sp_MIROLIA_SaveDispatchAllTypesWithDATNakliyeCreate, false, "", "");
                }
                else
                {
                    sqlCalistir(SQLLER.Prosedurlerimiz.sp_MIROLIA_SaveDispatchAllTypesWithDATNakliyeAlter, false, "", "");
                }

                
                if (!clsUpdate.procedureVarmi("sp_MIROLIA_SaveDispatchAllTypesWithDATNakliyeV2"))
                {
                    sqlCalistir(SQLLER.Prosedurlerimiz.sp_MIROLIA_SaveDispatchAllTypesWithDATNakliyeV2Create, false, "", "");
                }
                else
                {
                    sqlCalistir(SQLLER.Prosedurlerimiz.sp_MIROLIA_SaveDispatchAllTypesWithDATNakliyeV2Alter, false, "", "");
                }

                
                if (!clsUpdate.procedureVarmi("sp_MIROLIA_SaveDispatchAllTypesWithDATWithProject"))
                {
                    sqlCalistir(SQLLER.Prosedurlerimiz.sp_MIROLIA_SaveDispatchAllTypesWithDATWithProjectCreate, false, "", "");
                }
                else
                {
                    sqlCalistir(SQLLER.Prosedurlerimiz.sp_MIROLIA_SaveDispatchAllTypesWithDATWithProjectAlter, false, "", "");
                }

                
                if (!clsUpdate.procedureVarmi("sp_mirolia_SaveInvoice"))
                {
                    sqlCalistir(SQLLER.Prosedurlerimiz.sp_mirolia_SaveInvoiceCreate, false, "", "");
                }
                else
                {
                    sqlCalistir(SQLLER.Prosedurlerimiz.sp_mirolia_SaveInvoiceAlter, false, "", "");
                }


                
                if (!clsUpdate.procedureVarmi("sp_mirolia_SaveInvoiceAll"))
                {
                    sqlCalistir(SQLLER.Prosedurlerimiz.sp_mirolia_SaveInvoiceAllCreate, false, "", "");
                }
                else
                {
                    sqlCalistir(SQLLER.Prosedurlerimiz.sp_mirolia_SaveInvoiceAllAlter, false, "", "");
                }
               
                
                if (!clsUpdate.procedureVarmi("sp_MIROLIA_SaveOrder"))
                {
                    sqlCalistir(SQLLER.Prosedurlerimiz.sp_MIROLIA_SaveOrderCreate, false, "", "");
                }
                else
                {
                    sqlCalistir(SQLLER.Prosedurlerimiz.sp_MIROLIA_SaveOrderAlter, false, "", "");
                }

               
                if (!clsUpdate.procedureVarmi("sp_MIROLIA_SaveWarehouseTransfer"))
                {
                    sqlCalistir(SQLLER.Prosedurlerimiz.sp_MIROLIA_SaveWarehouseTransferCreate, false, "", "");
                }
                else
                {
                    sqlCalistir(SQLLER.Prosedurlerimiz.sp_MIROLIA_SaveWarehouseTransferAlter, false, "", "");
                }

                if (!clsUpdate.procedureVarmi("sp_MIROLIA_SaveDispatchAndroidV3"))
                {
                    sqlCalistir(SQLLER.Prosedurlerimiz.sp_MIROLIA_SaveDispatchAndroidV3Create, false, "", "");
                }
                else
                {
                    sqlCalistir(SQLLER.Prosedurlerimiz.sp_MIROLIA_SaveDispatchAndroidV3Alter, false, "", "");
                }


                // Functions are looked up with fonksiyonVarmi rather than procedureVarmi, and
                // their texts come from SQLLER.Fonksiyonlarimiz; the Create or Alter choice works
                // the same way.
                if (!clsUpdate.fonksiyonVarmi("mirolia_SeriTahminimiz"))
                {
                    sqlCalistir(SQLLER.Fonksiyonlarimiz.mirolia_SeriTahminimizCreate, false, "", "");
                }
                else
                {
                    sqlCalistir(SQLLER.Fonksiyonlarimiz.mirolia_SeriTahminimizAlter, false, "", "");
                }

                if (!clsUpdate.fonksiyonVarmi("mirolia_depodakiSeriler"))
                {
                    sqlCalistir(SQLLER.Fonksiyonlarimiz.mirolia_depodakiSerilerCreate, false, "", "");
                }
                else
                {
                    sqlCalistir(SQLLER.Fonksiyonlarimiz.mirolia_depodakiSerilerAlter, false, "", "");
                }

                // Adds the column only when kolonVarmi finds it missing, since adding an existing
                // column fails. Because the column is NULL-able, rows already in MBTADRESYERLESIM
                // need no default.
                if (!clsUpdate.kolonVarmi("MBTADRESYERLESIM", "sth_exim_kodu"))
                {
                    sqlCalistir("ALTER TABLE MBTADRESYERLESIM ADD sth_exim_kodu NVARCHAR(50) NULL",false,"","");
                }
            }

           
        }

        /// <summary>
        /// Runs one statement on its own connection and commit. Only SqlException is caught, so any
        /// other exception goes to the caller. With mesajCiksinmi false, success is silent and an
        /// SQL failure shows the SQL error.
        /// </summary>
        public static void sqlCalistir(string sql, bool mesajCiksinmi, string islemYanitMesaji, string hataMesaji)
        {
            // The connection string is read from frmServerGiris.connString on each call, so it
            // must be set before any update runs, and a change to it applies to the next
            // statement.
            SqlConnection sqlConnection = new SqlConnection(frmServerGiris.connString);
            try
            {
                sqlConnection.Open();

                SqlCommand sqlCommand = new SqlCommand(sql, sqlConnection);
                // Set to 7200 seconds, two hours, in place of the default, so long scripts on
                // large tables are not cut off.
                sqlCommand.CommandTimeout = 7200;
                // The whole text is sent as one batch, and the affected-row count it returns is
                // not used.
                sqlCommand.ExecuteNonQuery();

                if (mesajCiksinmi)
                {
                    MessageBox.Show(islemYanitMesaji, "Bilgi");
                }

                sqlConnection.Close();
            }
            catch (SqlException ex)
            {
                // Closing here as well keeps the connection from staying open when Open or the
                // statement raises SqlException.
                sqlConnection.Close();
                // A failed script is shown even when no messages were asked for (the SQL error's
                // own text then), as its caller has no other way to learn of it.
                MessageBox.Show(mesajCiksinmi ? hataMesaji : ex.Message, "Bilgi");
            }
        }
    }
}
