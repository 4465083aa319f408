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
            public static string sp_MIROLIA_SaveClientFicheCreate
                = "CREATE PROCEDURE [dbo].[sp_MIROLIA_SaveClientFiche]\r\n"
                + "AS\r\n"
                + "BEGIN\r\n"
                + "  RAISERROR('sp_MIROLIA_SaveClientFiche: the body of this procedure is not part of this program', 16, 1)\r\n"
                + "END";
            public static string sp_MIROLIA_SaveClientFicheAlter
                = "SET NOCOUNT ON -- sp_MIROLIA_SaveClientFiche is left as the database holds it";

            public static string sp_MIROLIA_SaveDispatchCreate
                = "CREATE PROCEDURE [dbo].[sp_MIROLIA_SaveDispatch]\r\n"
                + "AS\r\n"
                + "BEGIN\r\n"
                + "  RAISERROR('sp_MIROLIA_SaveDispatch: the body of this procedure is not part of this program', 16, 1)\r\n"
                + "END";
            public static string sp_MIROLIA_saveDispatchAlter
                = "SET NOCOUNT ON -- sp_MIROLIA_SaveDispatch is left as the database holds it";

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
            public static string sp_MIROLIA_SaveDispatchAllTypesV2Alter
                = "SET NOCOUNT ON -- sp_MIROLIA_SaveDispatchAllTypesV2 is left as the database holds it";

            public static string sp_MIROLIA_SaveDispatchAllTypesWithDATCreate
                = "CREATE PROCEDURE [dbo].[sp_MIROLIA_SaveDispatchAllTypesWithDAT]\r\n"
                + "AS\r\n"
                + "BEGIN\r\n"
                + "  RAISERROR('sp_MIROLIA_SaveDispatchAllTypesWithDAT: the body of this procedure is not part of this program', 16, 1)\r\n"
                + "END";
            public static string sp_MIROLIA_SaveDispatchAllTypesWithDATAlter
                = "SET NOCOUNT ON -- sp_MIROLIA_SaveDispatchAllTypesWithDAT is left as the database holds it";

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

            public static string sp_MIROLIA_SaveDispatchAllTypesWithDATWithProjectCreate
                = "CREATE PROCEDURE [dbo].[sp_MIROLIA_SaveDispatchAllTypesWithDATWithProject]\r\n"
                + "AS\r\n"
                + "BEGIN\r\n"
                + "  RAISERROR('sp_MIROLIA_SaveDispatchAllTypesWithDATWithProject: the body of this procedure is not part of this program', 16, 1)\r\n"
                + "END";
            public static string sp_MIROLIA_SaveDispatchAllTypesWithDATWithProjectAlter
                = "SET NOCOUNT ON -- sp_MIROLIA_SaveDispatchAllTypesWithDATWithProject is left as the database holds it";

            public static string sp_mirolia_SaveInvoiceCreate
                = "CREATE PROCEDURE [dbo].[sp_mirolia_SaveInvoice]\r\n"
                + "AS\r\n"
                + "BEGIN\r\n"
                + "  RAISERROR('sp_mirolia_SaveInvoice: the body of this procedure is not part of this program', 16, 1)\r\n"
                + "END";
            public static string sp_mirolia_SaveInvoiceAlter
                = "SET NOCOUNT ON -- sp_mirolia_SaveInvoice is left as the database holds it";

            public static string sp_mirolia_SaveInvoiceAllCreate
                = "CREATE PROCEDURE [dbo].[sp_mirolia_SaveInvoiceAll]\r\n"
                + "@sth_belgeno nvarchar(50),
@sth_evrakno_seri nvarchar(20),
@sth_evrakno_sira int,
@sth_tarih datetime,
@sth_satirno int,
@sth_belge_tarih datetime,
@sth_plasiyer_kodu nvarchar(25),
@sth_cari_kodu nvarchar(25),
@sth_stok_kod nvarchar(25),
@sth_b_fiyat float,
@sth_miktar float,
@sth_birim_pntr int,
@sth_tutar float,
@sth_iskonto1 float,
@sth_iskonto2 float,
@sth_iskonto3 float,
@sth_iskonto4 float,
@sth_iskonto5 float,
@sth_iskonto6 float,
@sth_vergi_pntr float,
@sth_vergi float,
@sth_aciklama nvarchar(50),
@sth_aciklama2 nvarchar(50),
@sth_cikis_depo_no int,
@sth_doviz_kodu nvarchar(25),
@sth_stok_sormerk nvarchar(25),
@sth_adres_no int,
@NormalIade int,
@AlisSatis int,
@sth_tip int,
@sth_cins int,
@sth_evraktip int,
@ORDERFICHENO nvarchar(50),
@ORDERLINENUMBER int,
@KeyFieldValue uniqueidentifier OUTPUT,
@LineNumber int OUTPUT\r\n"
                + "AS\r\n"
                + "BEGIN\r\n"
                + "  RAISERROR('sp_mirolia_SaveInvoiceAll: the body of this procedure is not part of this program', 16, 1)\r\n"
                + "END";
            public static string sp_mirolia_SaveInvoiceAllAlter
                = "SET NOCOUNT ON -- sp_mirolia_SaveInvoiceAll is left as the database holds it";

            public static string sp_MIROLIA_SaveOrderCreate
                = "CREATE PROCEDURE [dbo].[sp_MIROLIA_SaveOrder]\r\n"
                + "AS\r\n"
                + "BEGIN\r\n"
                + "  RAISERROR('sp_MIROLIA_SaveOrder: the body of this procedure is not part of this program', 16, 1)\r\n"
                + "END";
            public static string sp_MIROLIA_SaveOrderAlter
                = "SET NOCOUNT ON -- sp_MIROLIA_SaveOrder is left as the database holds it";

            public static string sp_MIROLIA_SaveWarehouseTransferCreate
                = "CREATE PROCEDURE [dbo].[sp_MIROLIA_SaveWarehouseTransfer]\r\n"
                + "AS\r\n"
                + "BEGIN\r\n"
                + "  RAISERROR('sp_MIROLIA_SaveWarehouseTransfer: the body of this procedure is not part of this program', 16, 1)\r\n"
                + "END";
            public static string sp_MIROLIA_SaveWarehouseTransferAlter
                = "SET NOCOUNT ON -- sp_MIROLIA_SaveWarehouseTransfer is left as the database holds it";

            public static string sp_MIROLIA_SaveDispatchAndroidV3Create
                = "CREATE PROCEDURE [dbo].[sp_MIROLIA_SaveDispatchAndroidV3]\r\n"
                + "AS\r\n"
                + "BEGIN\r\n"
                + "  RAISERROR('sp_MIROLIA_SaveDispatchAndroidV3: the body of this procedure is not part of this program', 16, 1)\r\n"
                + "END";
            public static string sp_MIROLIA_SaveDispatchAndroidV3Alter
                = "SET NOCOUNT ON -- sp_MIROLIA_SaveDispatchAndroidV3 is left as the database holds it";

        }
    }
}
