/*
 * Holds T-SQL texts as static strings, one Create and one Alter for each procedure name; nothing
 * in this class runs them. Each Create text is a single CREATE PROCEDURE batch whose body only
 * calls RAISERROR, so every call to a procedure made this way fails. Each Alter text is one SET
 * NOCOUNT ON statement, which changes only a session option. The fields are public, static and not
 * readonly, so any code can replace a text before it is run.
 */
namespace WS
{
    public static partial class SQLLER
    {
        /// <summary>
        /// The ERP-side stored procedures that VersiyonGuncellemeIslemleri installs at login, in
        /// Create and Alter pairs like Fonksiyonlarimiz (Create when procedureVarmi is false, Alter
        /// otherwise). Their bodies are not part of this program: nothing here shows what they do.
        /// So each Create text makes a procedure of that name that fails with a message saying
        /// so (sp_mirolia_SaveInvoiceAll with the parameters frmIrsaliyeETicaret passes), and each
        /// Alter text leaves a procedure the database already holds as it is.
        /// </summary>
        public static class Prosedurlerimiz
        {
            /// <summary>
            /// The text has no GO separator, so it is sent as one batch. CREATE PROCEDURE must be
            /// the first statement of its batch, and this string keeps that. The \r\n pieces only
            /// break lines.
            /// </summary>
            public static string sp_MIROLIA_SaveClientFicheCreate
                = "CREATE PROCEDURE [dbo].[sp_MIROLIA_SaveClientFiche]\r\n"
                + "AS\r\n"
                + "BEGIN\r\n"
                + "  RAISERROR('sp_MIROLIA_SaveClientFiche: the body of this procedure is not part of this program', 16, 1)\r\n"
                + "END";
            /// <summary>
            /// Running this changes no database object. SET NOCOUNT ON only stops row-count
            /// messages for the session, and the text after -- is a T-SQL comment that the server
            /// ignores.
            /// </summary>
            public static string sp_MIROLIA_SaveClientFicheAlter
                = "SET NOCOUNT ON -- sp_MIROLIA_SaveClientFiche is left as the database holds it";

            /// <summary>
            /// RAISERROR at severity 16 ends the call with an error, which a SqlClient caller
            /// receives as a SqlException carrying this message text.
            /// </summary>
            public static string sp_MIROLIA_SaveDispatchCreate
                = "CREATE PROCEDURE [dbo].[sp_MIROLIA_SaveDispatch]\r\n"
                + "AS\r\n"
                + "BEGIN\r\n"
                + "  RAISERROR('sp_MIROLIA_SaveDispatch: the body of this procedure is not part of this program', 16, 1)\r\n"
                + "END";
            /// <summary>
            /// Unlike its Create partner, this field's name spells "save" with a lower-case s, so
            /// callers must use that exact spelling. The procedure it names is still SaveDispatch.
            /// </summary>
            public static string sp_MIROLIA_saveDispatchAlter
                = "SET NOCOUNT ON -- sp_MIROLIA_SaveDispatch is left as the database holds it";

            /// <summary>
            /// No parameters are declared. SQL Server rejects a call that passes an undeclared
            /// parameter, so a call with arguments fails with that error before the RAISERROR line
            /// runs.
            /// </summary>
            public static string sp_MIROLIA_SaveDispatchAllTypesCreate
                = "CREATE PROCEDURE [dbo].[sp_MIROLIA_SaveDispatchAllTypes]\r\n"
                + "AS\r\n"
                + "BEGIN\r\n"
                + "  RAISERROR('sp_MIROLIA_SaveDispatchAllTypes: the body of this procedure is not part of this program', 16, 1)\r\n"
                + "END";
            public static string sp_MIROLIA_SaveDispatchAllTypesAlter
                = "SET NOCOUNT ON -- sp_MIROLIA_SaveDispatchAllTypes is left as the database holds it";

            public static string sp_MIROLIA_SaveDispatchAllTypesV2Create
                = "CREATE PROCEDURE [dbo].[sp_MIROLIA_SaveDispatchAllTypesV2]\r\n"
                + "AS\r\n"
                + "BEGIN\r\n"
                + "  RAISERROR('sp_MIROLIA_SaveDispatchAllTypesV2: the body of this procedure is not part of this program', 16, 1)\r\n"
                + "END";
            /// <summary>
            /// Like every Alter text here, it can be run any number of times with the same result,
            /// because it touches no object.
            /// </summary>
            public static string sp_MIROLIA_SaveDispatchAllTypesV2Alter
                = "SET NOCOUNT ON -- sp_MIROLIA_SaveDispatchAllTypesV2 is left as the database holds it";

            /// <summary>
            /// The V2, WithDAT, Nakliye and WithProject names are separate procedures, each with
            /// its own Create and Alter pair.
            /// </summary>
            public static string sp_MIROLIA_SaveDispatchAllTypesWithDATCreate
                = "CREATE PROCEDURE [dbo].[sp_MIROLIA_SaveDispatchAllTypesWithDAT]\r\n"
                + "AS\r\n"
                + "BEGIN\r\n"
                + "  RAISERROR('sp_MIROLIA_SaveDispatchAllTypesWithDAT: the body of this procedure is not part of this program', 16, 1)\r\n"
                + "END";
            public static string sp_MIROLIA_SaveDispatchAllTypesWithDATAlter
                = "SET NOCOUNT ON -- sp_MIROLIA_SaveDispatchAllTypesWithDAT is left as the database holds it";

            /// <summary>
            /// The body is the same as the other Create texts; only the procedure name and the
            /// message differ.
            /// </summary>
            public static string sp_MIROLIA_SaveDispatchAllTypesWithDATNakliyeCreate
                = "CREATE PROCEDURE [dbo].[sp_MIROLIA_SaveDispatchAllTypesWithDATNakliye]\r\n"
                + "AS\r\n"
                + "BEGIN\r\n"
                + "  RAISERROR('sp_MIROLIA_SaveDispatchAllTypesWithDATNakliye: the body of this procedure is not part of this program', 16, 1)\r\n"
                + "END";
            public static string sp_MIROLIA_SaveDispatchAllTypesWithDATNakliyeAlter
                = "SET NOCOUNT ON -- sp_MIROLIA_SaveDispatchAllTypesWithDATNakliye is left as the database holds it";

            public static string sp_MIROLIA_SaveDispatchAllTypesWithDATNakliyeV2Create
                = "CREATE PROCEDURE [dbo].[sp_MIROLIA_SaveDispatchAllTypesWithDATNakliyeV2]\r\n"
                + "AS\r\n"
                + "BEGIN\r\n"
                + "  RAISERROR('sp_MIROLIA_SaveDispatchAllTypesWithDATNakliyeV2: the body of this procedure is not part of this program', 16, 1)\r\n"
                + "END";
            public static string sp_MIROLIA_SaveDispatchAllTypesWithDATNakliyeV2Alter
                = "SET NOCOUNT ON -- sp_MIROLIA_SaveDispatchAllTypesWithDATNakliyeV2 is left as the database holds it";

            /// <summary>
            /// Adding a procedure to this class means adding both of its texts, following the same
            /// Create and Alter field naming.
            /// </summary>
            public static string sp_MIROLIA_SaveDispatchAllTypesWithDATWithProjectCreate
                = "CREATE PROCEDURE [dbo].[sp_MIROLIA_SaveDispatchAllTypesWithDATWithProject]\r\n"
                + "AS\r\n"
                + "BEGIN\r\n"
                + "  RAISERROR('sp_MIROLIA_SaveDispatchAllTypesWithDATWithProject: the body of this procedure is not part of this program', 16, 1)\r\n"
                + "END";
            public static string sp_MIROLIA_SaveDispatchAllTypesWithDATWithProjectAlter
                = "SET NOCOUNT ON -- sp_MIROLIA_SaveDispatchAllTypesWithDATWithProject is left as the database holds it";

            /// <summary>
            /// This is a different procedure from the SaveInvoiceAll one below, which has its own
            /// pair and parameters.
            /// </summary>
            public static string sp_mirolia_SaveInvoiceCreate
                = "CREATE PROCEDURE [dbo].[sp_mirolia_SaveInvoice]\r\n"
                + "AS\r\n"
                + "BEGIN\r\n"
                + "  RAISERROR('sp_mirolia_SaveInvoice: the body of this procedure is not part of this program', 16, 1)\r\n"
                + "END";
            public static string sp_mirolia_SaveInvoiceAlter
                = "SET NOCOUNT ON -- sp_mirolia_SaveInvoice is left as the database holds it";

            /// <summary>
            /// This procedure declares 36 parameters, and the last two are OUTPUT. None has a
            /// default, so a call must supply every one. A call that does supply them all, by these
            /// names, reaches the RAISERROR line.
            /// </summary>
            public static string sp_mirolia_SaveInvoiceAllCreate
                = "CREATE PROCEDURE [dbo].[sp_mirolia_SaveInvoiceAll]\r\n"
                + "@sth_belgeno nvarchar(50),\r\n"
                + "@sth_evrakno_seri nvarchar(20),\r\n"
                + "@sth_evrakno_sira int,\r\n"
                + "@sth_tarih datetime,\r\n"
                + "@sth_satirno int,\r\n"
                + "@sth_belge_tarih datetime,\r\n"
                + "@sth_plasiyer_kodu nvarchar(25),\r\n"
                + "@sth_cari_kodu nvarchar(25),\r\n"
                + "@sth_stok_kod nvarchar(25),\r\n"
                + "@sth_b_fiyat float,\r\n"
                + "@sth_miktar float,\r\n"
                + "@sth_birim_pntr int,\r\n"
                + "@sth_tutar float,\r\n"
                + "@sth_iskonto1 float,\r\n"
                + "@sth_iskonto2 float,\r\n"
                + "@sth_iskonto3 float,\r\n"
                + "@sth_iskonto4 float,\r\n"
                + "@sth_iskonto5 float,\r\n"
                + "@sth_iskonto6 float,\r\n"
                + "@sth_vergi_pntr float,\r\n"
                + "@sth_vergi float,\r\n"
                + "@sth_aciklama nvarchar(50),\r\n"
                + "@sth_aciklama2 nvarchar(50),\r\n"
                + "@sth_cikis_depo_no int,\r\n"
                + "@sth_doviz_kodu nvarchar(25),\r\n"
                + "@sth_stok_sormerk nvarchar(25),\r\n"
                + "@sth_adres_no int,\r\n"
                + "@NormalIade int,\r\n"
                + "@AlisSatis int,\r\n"
                + "@sth_tip int,\r\n"
                + "@sth_cins int,\r\n"
                + "@sth_evraktip int,\r\n"
                + "@ORDERFICHENO nvarchar(50),\r\n"
                + "@ORDERLINENUMBER int,\r\n"
                + "@KeyFieldValue uniqueidentifier OUTPUT,\r\n"
                + "@LineNumber int OUTPUT\r\n"
                + "AS\r\n"
                + "BEGIN\r\n"
                + "  RAISERROR('sp_mirolia_SaveInvoiceAll: the body of this procedure is not part of this program', 16, 1)\r\n"
                + "END";
            /// <summary>
            /// When the procedure already exists, its current parameter list and body stay as they
            /// are; the list written in the Create text is not applied.
            /// </summary>
            public static string sp_mirolia_SaveInvoiceAllAlter
                = "SET NOCOUNT ON -- sp_mirolia_SaveInvoiceAll is left as the database holds it";

            /// <summary>
            /// This one declares no parameters, like every Create text here except SaveInvoiceAll.
            /// </summary>
            public static string sp_MIROLIA_SaveOrderCreate
                = "CREATE PROCEDURE [dbo].[sp_MIROLIA_SaveOrder]\r\n"
                + "AS\r\n"
                + "BEGIN\r\n"
                + "  RAISERROR('sp_MIROLIA_SaveOrder: the body of this procedure is not part of this program', 16, 1)\r\n"
                + "END";
            public static string sp_MIROLIA_SaveOrderAlter
                = "SET NOCOUNT ON -- sp_MIROLIA_SaveOrder is left as the database holds it";

            /// <summary>
            /// The CREATE statement fails if a procedure of this name already exists. That is why
            /// each pair has the SET NOCOUNT ON Alter text, which can be run instead without error.
            /// </summary>
            public static string sp_MIROLIA_SaveWarehouseTransferCreate
                = "CREATE PROCEDURE [dbo].[sp_MIROLIA_SaveWarehouseTransfer]\r\n"
                + "AS\r\n"
                + "BEGIN\r\n"
                + "  RAISERROR('sp_MIROLIA_SaveWarehouseTransfer: the body of this procedure is not part of this program', 16, 1)\r\n"
                + "END";
            public static string sp_MIROLIA_SaveWarehouseTransferAlter
                = "SET NOCOUNT ON -- sp_MIROLIA_SaveWarehouseTransfer is left as the database holds it";

            /// <summary>
            /// This is the last pair; it follows the same one-batch CREATE and RAISERROR pattern.
            /// </summary>
            public static string sp_MIROLIA_SaveDispatchAndroidV3Create
                = "CREATE PROCEDURE [dbo].[sp_MIROLIA_SaveDispatchAndroidV3]\r\n"
                + "AS\r\n"
                + "BEGIN\r\n"
                + "  RAISERROR('sp_MIROLIA_SaveDispatchAndroidV3: the body of this procedure is not part of this program', 16, 1)\r\n"
                + "END";
            /// <summary>
            /// Like every other Alter text, it leaves the stored procedure unchanged.
            /// </summary>
            public static string sp_MIROLIA_SaveDispatchAndroidV3Alter
                = "SET NOCOUNT ON -- sp_MIROLIA_SaveDispatchAndroidV3 is left as the database holds it";

        }
    }
}
