/*
 * Keeps the T-SQL source of two SQL Server functions as string fields, each in a CREATE form and
 * an ALTER form, inside a nested static class of the partial SQLLER class. The C# only joins
 * literal pieces into one statement per field, and nothing here sends them to a database. The
 * CREATE text fails where the function already exists and the ALTER text fails where it does not,
 * so a caller has to choose the form by whether the function is present. One function maps a
 * serial number to a stock code, and the other lists the serials held in a warehouse.
 */
using System.Linq;
using System.Data.SqlClient;

namespace WS
{
    public static partial class SQLLER
    {
        /// <summary>
        /// Groups the function scripts. The fields are public static and not readonly, so any code
        /// can replace a script before it is run. Each value is built once, when the type
        /// initializes, by string concatenation. The header line is joined to the verbatim body
        /// with an explicit \r\n, so the parameter list and the RETURNS clause land on separate
        /// lines of the stored definition.
        /// </summary>
        public static class Fonksiyonlarimiz
        {
            #region Create FN
            public static string mirolia_SeriTahminimizCreate
                = "CREATE FUNCTION [dbo].[mirolia_SeriTahminimiz](@SERINUMARASI nvarchar(100))"
                + "\r\nRETURNS nvarchar(100)"
                + @"
AS
BEGIN
  DECLARE @VAL As NVARCHAR(50)
  DECLARE @CIZGIINDEX INT
  SET @CIZGIINDEX = CHARINDEX('-',@SERINUMARASI)
  if(LEN(@SERINUMARASI)=12)
	BEGIN
	select  @VAL=ChHar_StokKodu from CIHAZ_HAREKETLERI WITH (NOLOCK) 
	  WHERE LEN(ChHar_SeriNo)=12 
			AND ChHar_SeriNo LIKE  '' + SUBSTRING(@SERINUMARASI,1,5)  +'%'
			--AND ChHar_SeriNo LIKE  '%' + SUBSTRING(@SERINUMARASI,@CIZGIINDEX,len(@SERINUMARASI)-@CIZGIINDEX)   +''	
			group by ChHar_SeriNo,ChHar_StokKodu,ChHar_create_date  order by ChHar_create_date DESC
	END
 
   ELSE if(LEN(@SERINUMARASI)=13)
	BEGIN
	select  @VAL=ChHar_StokKodu from CIHAZ_HAREKETLERI WITH (NOLOCK) 
	  WHERE LEN(ChHar_SeriNo)=13
			AND ChHar_SeriNo LIKE  '' + SUBSTRING(@SERINUMARASI,1,5)  +'%'
			--AND ChHar_SeriNo LIKE  '%' + SUBSTRING(@SERINUMARASI,@CIZGIINDEX,len(@SERINUMARASI)-@CIZGIINDEX)   +''	
			group by ChHar_SeriNo,ChHar_StokKodu,ChHar_create_date  order by ChHar_create_date DESC
	END
  
  ELSE if(LEN(@SERINUMARASI)=14)
	BEGIN
	select  @VAL=ChHar_StokKodu from CIHAZ_HAREKETLERI WITH (NOLOCK) 
	  WHERE LEN(ChHar_SeriNo)=14
			AND ChHar_SeriNo LIKE  '' + SUBSTRING(@SERINUMARASI,1,7)  +'%'
			--AND ChHar_SeriNo LIKE  '%' + SUBSTRING(@SERINUMARASI,@CIZGIINDEX,len(@SERINUMARASI)-@CIZGIINDEX)   +''
			group by ChHar_SeriNo,ChHar_StokKodu,ChHar_create_date  order by ChHar_create_date DESC
	END

	ELSE if(LEN(@SERINUMARASI)=15)
	BEGIN
	select  @VAL=ChHar_StokKodu from CIHAZ_HAREKETLERI WITH (NOLOCK) 
	  WHERE LEN(ChHar_SeriNo)=15
			AND ChHar_SeriNo LIKE  '' + SUBSTRING(@SERINUMARASI,1,8)  +'%'
			--AND ChHar_SeriNo LIKE  '%' + SUBSTRING(@SERINUMARASI,@CIZGIINDEX,len(@SERINUMARASI)-@CIZGIINDEX)   +''
			group by ChHar_SeriNo,ChHar_StokKodu,ChHar_create_date  order by ChHar_create_date DESC
	END

	ELSE if(LEN(@SERINUMARASI)=16)
	BEGIN
	select  @VAL=ChHar_StokKodu from CIHAZ_HAREKETLERI WITH (NOLOCK) 
	  WHERE LEN(ChHar_SeriNo)=16 
			AND ChHar_SeriNo LIKE  '' + SUBSTRING(@SERINUMARASI,1,8)  +'%'
			--AND ChHar_SeriNo LIKE  '%' + SUBSTRING(@SERINUMARASI,@CIZGIINDEX,len(@SERINUMARASI)-@CIZGIINDEX)   +''
			group by ChHar_SeriNo,ChHar_StokKodu,ChHar_create_date  order by ChHar_create_date DESC
	END

	ELSE if(LEN(@SERINUMARASI)=17)
	BEGIN
	select  @VAL=ChHar_StokKodu from CIHAZ_HAREKETLERI WITH (NOLOCK) 
	  WHERE LEN(ChHar_SeriNo)=17 
			AND ChHar_SeriNo LIKE  '' + SUBSTRING(@SERINUMARASI,1,8)  +'%'
			--AND ChHar_SeriNo LIKE  '%' + SUBSTRING(@SERINUMARASI,@CIZGIINDEX,len(@SERINUMARASI)-@CIZGIINDEX)   +''	
			group by ChHar_SeriNo,ChHar_StokKodu,ChHar_create_date  order by ChHar_create_date DESC
	END

	ELSE if(LEN(@SERINUMARASI)=18)
	BEGIN
	select  @VAL=ChHar_StokKodu from CIHAZ_HAREKETLERI WITH (NOLOCK) 
	  WHERE LEN(ChHar_SeriNo)=18
			AND ChHar_SeriNo LIKE  '' + SUBSTRING(@SERINUMARASI,1,9)  +'%'
			--AND ChHar_SeriNo LIKE  '%' + SUBSTRING(@SERINUMARASI,@CIZGIINDEX,len(@SERINUMARASI)-@CIZGIINDEX)   +''	
			group by ChHar_SeriNo,ChHar_StokKodu,ChHar_create_date  order by ChHar_create_date DESC
	END

	ELSE if(LEN(@SERINUMARASI)=19)
	BEGIN
	select  @VAL=ChHar_StokKodu from CIHAZ_HAREKETLERI WITH (NOLOCK) 
	  WHERE LEN(ChHar_SeriNo)=19 
			AND ChHar_SeriNo LIKE  '' + SUBSTRING(@SERINUMARASI,1,11)  +'%'
			--AND ChHar_SeriNo LIKE  '%' + SUBSTRING(@SERINUMARASI,@CIZGIINDEX,len(@SERINUMARASI)-@CIZGIINDEX)   +''
			group by ChHar_SeriNo,ChHar_StokKodu,ChHar_create_date  order by ChHar_create_date DESC
	END

	ELSE if(LEN(@SERINUMARASI)=20)
	BEGIN
	select  @VAL=ChHar_StokKodu from CIHAZ_HAREKETLERI WITH (NOLOCK) 
	  WHERE LEN(ChHar_SeriNo)=20 
			AND ChHar_SeriNo LIKE  '' + SUBSTRING(@SERINUMARASI,1,12)  +'%'
			--AND ChHar_SeriNo LIKE  '%' + SUBSTRING(@SERINUMARASI,@CIZGIINDEX,len(@SERINUMARASI)-@CIZGIINDEX)   +''	
			group by ChHar_SeriNo,ChHar_StokKodu,ChHar_create_date  order by ChHar_create_date DESC
	END

	ELSE if(LEN(@SERINUMARASI)=21)
	BEGIN
	select  @VAL=ChHar_StokKodu from CIHAZ_HAREKETLERI WITH (NOLOCK) 
	  WHERE LEN(ChHar_SeriNo)=21 
			AND ChHar_SeriNo LIKE  '' + SUBSTRING(@SERINUMARASI,1,13)  +'%'
			--AND ChHar_SeriNo LIKE  '%' + SUBSTRING(@SERINUMARASI,@CIZGIINDEX,len(@SERINUMARASI)-@CIZGIINDEX)   +''	  
			group by ChHar_SeriNo,ChHar_StokKodu,ChHar_create_date  order by ChHar_create_date DESC
	END

	ELSE if(LEN(@SERINUMARASI)=22)
	BEGIN
	select  @VAL=ChHar_StokKodu from CIHAZ_HAREKETLERI WITH (NOLOCK) 
	  WHERE LEN(ChHar_SeriNo)=22 
			AND ChHar_SeriNo LIKE  '' + SUBSTRING(@SERINUMARASI,1,13)  +'%'
			--AND ChHar_SeriNo LIKE  '%' + SUBSTRING(@SERINUMARASI,@CIZGIINDEX,len(@SERINUMARASI)-@CIZGIINDEX)   +''
			group by ChHar_SeriNo,ChHar_StokKodu,ChHar_create_date  order by ChHar_create_date DESC
	END

	ELSE if(LEN(@SERINUMARASI)=23)
	BEGIN
	select  @VAL=ChHar_StokKodu from CIHAZ_HAREKETLERI WITH (NOLOCK) 
	  WHERE LEN(ChHar_SeriNo)=23 
			AND ChHar_SeriNo LIKE  '' + SUBSTRING(@SERINUMARASI,1,13)  +'%'
			--AND ChHar_SeriNo LIKE  '%' + SUBSTRING(@SERINUMARASI,@CIZGIINDEX,len(@SERINUMARASI)-@CIZGIINDEX)   +''	
			group by ChHar_SeriNo,ChHar_StokKodu,ChHar_create_date  order by ChHar_create_date DESC
	END

	ELSE if(LEN(@SERINUMARASI)=24)
	BEGIN
	select  @VAL=ChHar_StokKodu from CIHAZ_HAREKETLERI WITH (NOLOCK) 
	  WHERE LEN(ChHar_SeriNo)=24
			AND ChHar_SeriNo LIKE  '' + SUBSTRING(@SERINUMARASI,1,15)  +'%'
			--AND ChHar_SeriNo LIKE  '%' + SUBSTRING(@SERINUMARASI,@CIZGIINDEX,len(@SERINUMARASI)-@CIZGIINDEX)   +''	   
			group by ChHar_SeriNo,ChHar_StokKodu,ChHar_create_date  order by ChHar_create_date DESC
	END

	ELSE if(LEN(@SERINUMARASI)=25)
	BEGIN
	select  @VAL=ChHar_StokKodu from CIHAZ_HAREKETLERI WITH (NOLOCK) 
	  WHERE LEN(ChHar_SeriNo)>=25 
			AND ChHar_SeriNo LIKE  '' + SUBSTRING(@SERINUMARASI,1,14)  +'%'
			--AND ChHar_SeriNo LIKE  '%' + SUBSTRING(@SERINUMARASI,@CIZGIINDEX,len(@SERINUMARASI)-@CIZGIINDEX)   +''	
			group by ChHar_SeriNo,ChHar_StokKodu,ChHar_create_date  order by ChHar_create_date DESC
	END

	ELSE if(LEN(@SERINUMARASI)=26)
	BEGIN
	select  @VAL=ChHar_StokKodu from CIHAZ_HAREKETLERI WITH (NOLOCK) 
	  WHERE LEN(ChHar_SeriNo)=26 
			AND ChHar_SeriNo LIKE  '' + SUBSTRING(@SERINUMARASI,1,13)  +'%'
			--AND ChHar_SeriNo LIKE  '%' + SUBSTRING(@SERINUMARASI,@CIZGIINDEX,len(@SERINUMARASI)-@CIZGIINDEX)   +''
			group by ChHar_SeriNo,ChHar_StokKodu,ChHar_create_date  order by ChHar_create_date DESC
	END

	ELSE if(LEN(@SERINUMARASI)=27)
	BEGIN
	select  @VAL=ChHar_StokKodu from CIHAZ_HAREKETLERI WITH (NOLOCK) 
	  WHERE LEN(ChHar_SeriNo)=27 
			AND ChHar_SeriNo LIKE  '' + SUBSTRING(@SERINUMARASI,1,10)  +'%'
			--AND ChHar_SeriNo LIKE  '%' + SUBSTRING(@SERINUMARASI,@CIZGIINDEX,len(@SERINUMARASI)-@CIZGIINDEX)   +''	
			group by ChHar_SeriNo,ChHar_StokKodu,ChHar_create_date  order by ChHar_create_date DESC
	END

	ELSE if(LEN(@SERINUMARASI)=49)
	BEGIN
	select  @VAL=ChHar_StokKodu from CIHAZ_HAREKETLERI WITH (NOLOCK) 
	  WHERE LEN(ChHar_SeriNo)=49 
			AND ChHar_SeriNo LIKE  '' + SUBSTRING(@SERINUMARASI,1,10)  +'%'
			   
	END

	ELSE
	BEGIN
	select @VAL=ChHar_StokKodu from CIHAZ_HAREKETLERI WITH (NOLOCK) 
	  WHERE LEN(ChHar_SeriNo)>9 
			AND ChHar_SeriNo LIKE  '' + SUBSTRING(@SERINUMARASI,1,10)  +'%'
			AND ChHar_SeriNo LIKE  '%' + SUBSTRING(@SERINUMARASI,@CIZGIINDEX,len(@SERINUMARASI)-@CIZGIINDEX+1)   +''	
			group by ChHar_SeriNo,ChHar_StokKodu,ChHar_create_date  order by ChHar_create_date DESC
	END


  IF @VAL is NULL SET @VAL=''
  RETURN @VAL
END
";
            public static string mirolia_depodakiSerilerCreate
                = "CREATE FUNCTION [dbo].[mirolia_depodakiSeriler] "
                + "\r\n(@dep_no as int"
                + @"
)
RETURNS TABLE 
AS
RETURN 
(
	-- Add the SELECT statement with parameter references here
	SELECT ChHar_StokKodu,ChHar_SeriNo,DepoNo=sth_giris_depo_no
,SeriMiktar=SUM(CASE
WHEN (A.sth_tip=0) OR ((A.sth_tip=2) AND (A.sth_giris_depo_no=@dep_no)) THEN  1
WHEN (A.sth_tip=1) OR ((A.sth_tip=2) AND (A.sth_cikis_depo_no=@dep_no)) THEN -1
ELSE 0
END
)
FROM dbo.CIHAZ_HAREKETLERI AS B WITH (NOLOCK)
INNER JOIN dbo.STOK_HAREKETLERI  AS A WITH (NOLOCK) ON (A.sth_Guid = B.ChHar_master_uid)

WHERE
(B.ChHar_master_tablo = 0) AND
(B.ChHar_StokKodu = ChHar_StokKodu) AND
((A.sth_tarih<=GETDATE()) OR (GETDATE()<='1900-1-1')) AND
(A.sth_miktar<>0) AND
(
((A.sth_tip=0) and ((A.sth_giris_depo_no=@dep_no) OR (@dep_no=0))) OR
((A.sth_tip=1) and ((A.sth_cikis_depo_no=@dep_no) OR (@dep_no=0))) OR
((A.sth_tip=2) AND (A.sth_giris_depo_no=@dep_no) AND (A.sth_giris_depo_no<>sth_cikis_depo_no)) OR
((A.sth_tip=2) AND (A.sth_cikis_depo_no=@dep_no) AND (A.sth_giris_depo_no<>sth_cikis_depo_no))
)
AND (not (A.sth_cins in (9,15))) --dbo.fn_DegerFarki_mi(A.sth_cins)=0
AND (A.sth_kons_uid = '{00000000-0000-0000-0000-000000000000}' or A.sth_kons_uid is null)
group by ChHar_StokKodu,ChHar_SeriNo,sth_giris_depo_no
HAVING SUM(CASE
WHEN (A.sth_tip=0) OR ((A.sth_tip=2) AND (A.sth_giris_depo_no=@dep_no)) THEN  1
WHEN (A.sth_tip=1) OR ((A.sth_tip=2) AND (A.sth_cikis_depo_no=@dep_no)) THEN -1
ELSE 0
END
)>0
)";
            #endregion

            #region Alter FN
            /// <summary>
            /// Redefines the serial-to-stock-code function with a body identical to the CREATE
            /// text, so any change to one must be copied to the other to keep the two definitions
            /// the same. Lengths not listed fall through to the last branch. That branch needs a
            /// serial longer than 9 characters that starts with the input's first 10 characters and
            /// ends with the text from the first dash to the end. For input AB-12345, CHARINDEX
            /// gives 3 and SUBSTRING(input,3,8-3+1) gives -12345. Without a dash CHARINDEX returns
            /// 0, and SUBSTRING from 0 with length LEN+1 yields the whole input.
            /// </summary>
            public static string mirolia_SeriTahminimizAlter
                = "ALTER FUNCTION [dbo].[mirolia_SeriTahminimiz](@SERINUMARASI nvarchar(100))"
                + "\r\nRETURNS nvarchar(100)"
                + @"
AS
BEGIN
  DECLARE @VAL As NVARCHAR(50)
  DECLARE @CIZGIINDEX INT
  SET @CIZGIINDEX = CHARINDEX('-',@SERINUMARASI)
  if(LEN(@SERINUMARASI)=12)
	BEGIN
	select  @VAL=ChHar_StokKodu from CIHAZ_HAREKETLERI WITH (NOLOCK) 
	  WHERE LEN(ChHar_SeriNo)=12 
			AND ChHar_SeriNo LIKE  '' + SUBSTRING(@SERINUMARASI,1,5)  +'%'
			--AND ChHar_SeriNo LIKE  '%' + SUBSTRING(@SERINUMARASI,@CIZGIINDEX,len(@SERINUMARASI)-@CIZGIINDEX)   +''	
			group by ChHar_SeriNo,ChHar_StokKodu,ChHar_create_date  order by ChHar_create_date DESC
	END
 
   ELSE if(LEN(@SERINUMARASI)=13)
	BEGIN
	select  @VAL=ChHar_StokKodu from CIHAZ_HAREKETLERI WITH (NOLOCK) 
	  WHERE LEN(ChHar_SeriNo)=13
			AND ChHar_SeriNo LIKE  '' + SUBSTRING(@SERINUMARASI,1,5)  +'%'
			--AND ChHar_SeriNo LIKE  '%' + SUBSTRING(@SERINUMARASI,@CIZGIINDEX,len(@SERINUMARASI)-@CIZGIINDEX)   +''	
			group by ChHar_SeriNo,ChHar_StokKodu,ChHar_create_date  order by ChHar_create_date DESC
	END
  
  ELSE if(LEN(@SERINUMARASI)=14)
	BEGIN
	select  @VAL=ChHar_StokKodu from CIHAZ_HAREKETLERI WITH (NOLOCK) 
	  WHERE LEN(ChHar_SeriNo)=14
			AND ChHar_SeriNo LIKE  '' + SUBSTRING(@SERINUMARASI,1,7)  +'%'
			--AND ChHar_SeriNo LIKE  '%' + SUBSTRING(@SERINUMARASI,@CIZGIINDEX,len(@SERINUMARASI)-@CIZGIINDEX)   +''
			group by ChHar_SeriNo,ChHar_StokKodu,ChHar_create_date  order by ChHar_create_date DESC
	END

	ELSE if(LEN(@SERINUMARASI)=15)
	BEGIN
	select  @VAL=ChHar_StokKodu from CIHAZ_HAREKETLERI WITH (NOLOCK) 
	  WHERE LEN(ChHar_SeriNo)=15
			AND ChHar_SeriNo LIKE  '' + SUBSTRING(@SERINUMARASI,1,8)  +'%'
			--AND ChHar_SeriNo LIKE  '%' + SUBSTRING(@SERINUMARASI,@CIZGIINDEX,len(@SERINUMARASI)-@CIZGIINDEX)   +''
			group by ChHar_SeriNo,ChHar_StokKodu,ChHar_create_date  order by ChHar_create_date DESC
	END

	ELSE if(LEN(@SERINUMARASI)=16)
	BEGIN
	select  @VAL=ChHar_StokKodu from CIHAZ_HAREKETLERI WITH (NOLOCK) 
	  WHERE LEN(ChHar_SeriNo)=16 
			AND ChHar_SeriNo LIKE  '' + SUBSTRING(@SERINUMARASI,1,8)  +'%'
			--AND ChHar_SeriNo LIKE  '%' + SUBSTRING(@SERINUMARASI,@CIZGIINDEX,len(@SERINUMARASI)-@CIZGIINDEX)   +''
			group by ChHar_SeriNo,ChHar_StokKodu,ChHar_create_date  order by ChHar_create_date DESC
	END

	ELSE if(LEN(@SERINUMARASI)=17)
	BEGIN
	select  @VAL=ChHar_StokKodu from CIHAZ_HAREKETLERI WITH (NOLOCK) 
	  WHERE LEN(ChHar_SeriNo)=17 
			AND ChHar_SeriNo LIKE  '' + SUBSTRING(@SERINUMARASI,1,8)  +'%'
			--AND ChHar_SeriNo LIKE  '%' + SUBSTRING(@SERINUMARASI,@CIZGIINDEX,len(@SERINUMARASI)-@CIZGIINDEX)   +''	
			group by ChHar_SeriNo,ChHar_StokKodu,ChHar_create_date  order by ChHar_create_date DESC
	END

	ELSE if(LEN(@SERINUMARASI)=18)
	BEGIN
	select  @VAL=ChHar_StokKodu from CIHAZ_HAREKETLERI WITH (NOLOCK) 
	  WHERE LEN(ChHar_SeriNo)=18
			AND ChHar_SeriNo LIKE  '' + SUBSTRING(@SERINUMARASI,1,9)  +'%'
			--AND ChHar_SeriNo LIKE  '%' + SUBSTRING(@SERINUMARASI,@CIZGIINDEX,len(@SERINUMARASI)-@CIZGIINDEX)   +''	
			group by ChHar_SeriNo,ChHar_StokKodu,ChHar_create_date  order by ChHar_create_date DESC
	END

	ELSE if(LEN(@SERINUMARASI)=19)
	BEGIN
	select  @VAL=ChHar_StokKodu from CIHAZ_HAREKETLERI WITH (NOLOCK) 
	  WHERE LEN(ChHar_SeriNo)=19 
			AND ChHar_SeriNo LIKE  '' + SUBSTRING(@SERINUMARASI,1,11)  +'%'
			--AND ChHar_SeriNo LIKE  '%' + SUBSTRING(@SERINUMARASI,@CIZGIINDEX,len(@SERINUMARASI)-@CIZGIINDEX)   +''
			group by ChHar_SeriNo,ChHar_StokKodu,ChHar_create_date  order by ChHar_create_date DESC
	END

	ELSE if(LEN(@SERINUMARASI)=20)
	BEGIN
	select  @VAL=ChHar_StokKodu from CIHAZ_HAREKETLERI WITH (NOLOCK) 
	  WHERE LEN(ChHar_SeriNo)=20 
			AND ChHar_SeriNo LIKE  '' + SUBSTRING(@SERINUMARASI,1,12)  +'%'
			--AND ChHar_SeriNo LIKE  '%' + SUBSTRING(@SERINUMARASI,@CIZGIINDEX,len(@SERINUMARASI)-@CIZGIINDEX)   +''	
			group by ChHar_SeriNo,ChHar_StokKodu,ChHar_create_date  order by ChHar_create_date DESC
	END

	ELSE if(LEN(@SERINUMARASI)=21)
	BEGIN
	select  @VAL=ChHar_StokKodu from CIHAZ_HAREKETLERI WITH (NOLOCK) 
	  WHERE LEN(ChHar_SeriNo)=21 
			AND ChHar_SeriNo LIKE  '' + SUBSTRING(@SERINUMARASI,1,13)  +'%'
			--AND ChHar_SeriNo LIKE  '%' + SUBSTRING(@SERINUMARASI,@CIZGIINDEX,len(@SERINUMARASI)-@CIZGIINDEX)   +''	  
			group by ChHar_SeriNo,ChHar_StokKodu,ChHar_create_date  order by ChHar_create_date DESC
	END

	ELSE if(LEN(@SERINUMARASI)=22)
	BEGIN
	select  @VAL=ChHar_StokKodu from CIHAZ_HAREKETLERI WITH (NOLOCK) 
	  WHERE LEN(ChHar_SeriNo)=22 
			AND ChHar_SeriNo LIKE  '' + SUBSTRING(@SERINUMARASI,1,13)  +'%'
			--AND ChHar_SeriNo LIKE  '%' + SUBSTRING(@SERINUMARASI,@CIZGIINDEX,len(@SERINUMARASI)-@CIZGIINDEX)   +''
			group by ChHar_SeriNo,ChHar_StokKodu,ChHar_create_date  order by ChHar_create_date DESC
	END

	ELSE if(LEN(@SERINUMARASI)=23)
	BEGIN
	select  @VAL=ChHar_StokKodu from CIHAZ_HAREKETLERI WITH (NOLOCK) 
	  WHERE LEN(ChHar_SeriNo)=23 
			AND ChHar_SeriNo LIKE  '' + SUBSTRING(@SERINUMARASI,1,13)  +'%'
			--AND ChHar_SeriNo LIKE  '%' + SUBSTRING(@SERINUMARASI,@CIZGIINDEX,len(@SERINUMARASI)-@CIZGIINDEX)   +''	
			group by ChHar_SeriNo,ChHar_StokKodu,ChHar_create_date  order by ChHar_create_date DESC
	END

	ELSE if(LEN(@SERINUMARASI)=24)
	BEGIN
	select  @VAL=ChHar_StokKodu from CIHAZ_HAREKETLERI WITH (NOLOCK) 
	  WHERE LEN(ChHar_SeriNo)=24
			AND ChHar_SeriNo LIKE  '' + SUBSTRING(@SERINUMARASI,1,15)  +'%'
			--AND ChHar_SeriNo LIKE  '%' + SUBSTRING(@SERINUMARASI,@CIZGIINDEX,len(@SERINUMARASI)-@CIZGIINDEX)   +''	   
			group by ChHar_SeriNo,ChHar_StokKodu,ChHar_create_date  order by ChHar_create_date DESC
	END

	ELSE if(LEN(@SERINUMARASI)=25)
	BEGIN
	select  @VAL=ChHar_StokKodu from CIHAZ_HAREKETLERI WITH (NOLOCK) 
	  WHERE LEN(ChHar_SeriNo)>=25 
			AND ChHar_SeriNo LIKE  '' + SUBSTRING(@SERINUMARASI,1,14)  +'%'
			--AND ChHar_SeriNo LIKE  '%' + SUBSTRING(@SERINUMARASI,@CIZGIINDEX,len(@SERINUMARASI)-@CIZGIINDEX)   +''	
			group by ChHar_SeriNo,ChHar_StokKodu,ChHar_create_date  order by ChHar_create_date DESC
	END

	ELSE if(LEN(@SERINUMARASI)=26)
	BEGIN
	select  @VAL=ChHar_StokKodu from CIHAZ_HAREKETLERI WITH (NOLOCK) 
	  WHERE LEN(ChHar_SeriNo)=26 
			AND ChHar_SeriNo LIKE  '' + SUBSTRING(@SERINUMARASI,1,13)  +'%'
			--AND ChHar_SeriNo LIKE  '%' + SUBSTRING(@SERINUMARASI,@CIZGIINDEX,len(@SERINUMARASI)-@CIZGIINDEX)   +''
			group by ChHar_SeriNo,ChHar_StokKodu,ChHar_create_date  order by ChHar_create_date DESC
	END

	ELSE if(LEN(@SERINUMARASI)=27)
	BEGIN
	select  @VAL=ChHar_StokKodu from CIHAZ_HAREKETLERI WITH (NOLOCK) 
	  WHERE LEN(ChHar_SeriNo)=27 
			AND ChHar_SeriNo LIKE  '' + SUBSTRING(@SERINUMARASI,1,10)  +'%'
			--AND ChHar_SeriNo LIKE  '%' + SUBSTRING(@SERINUMARASI,@CIZGIINDEX,len(@SERINUMARASI)-@CIZGIINDEX)   +''	
			group by ChHar_SeriNo,ChHar_StokKodu,ChHar_create_date  order by ChHar_create_date DESC
	END

	ELSE if(LEN(@SERINUMARASI)=49)
	BEGIN
	select  @VAL=ChHar_StokKodu from CIHAZ_HAREKETLERI WITH (NOLOCK) 
	  WHERE LEN(ChHar_SeriNo)=49 
			AND ChHar_SeriNo LIKE  '' + SUBSTRING(@SERINUMARASI,1,10)  +'%'
			   
	END

	ELSE
	BEGIN
	select @VAL=ChHar_StokKodu from CIHAZ_HAREKETLERI WITH (NOLOCK) 
	  WHERE LEN(ChHar_SeriNo)>9 
			AND ChHar_SeriNo LIKE  '' + SUBSTRING(@SERINUMARASI,1,10)  +'%'
			AND ChHar_SeriNo LIKE  '%' + SUBSTRING(@SERINUMARASI,@CIZGIINDEX,len(@SERINUMARASI)-@CIZGIINDEX+1)   +''	
			group by ChHar_SeriNo,ChHar_StokKodu,ChHar_create_date  order by ChHar_create_date DESC
	END


  IF @VAL is NULL SET @VAL=''
  RETURN @VAL
END
";
            /// <summary>
            /// Redefines the warehouse serial function with the same body as its CREATE text.
            /// Within one output group the +1 and -1 values net out. HAVING repeats the SELECT's
            /// CASE so that only groups with a positive total are returned. Two receipts and one
            /// issue give SeriMiktar 1 and the row is kept; one receipt and one issue give 0 and
            /// the row is dropped. Stock rows whose sth_kons_uid is neither null nor the literal in
            /// the filter are left out. Any change to the CASE must be made in both the SELECT and
            /// the HAVING, in both scripts.
            /// </summary>
            public static string mirolia_depodakiSerilerAlter
                = "ALTER FUNCTION [dbo].[mirolia_depodakiSeriler] "
                + "\r\n(@dep_no as int"
                + @"
)
RETURNS TABLE 
AS
RETURN 
(
	-- Add the SELECT statement with parameter references here
	SELECT ChHar_StokKodu,ChHar_SeriNo,DepoNo=sth_giris_depo_no
,SeriMiktar=SUM(CASE
WHEN (A.sth_tip=0) OR ((A.sth_tip=2) AND (A.sth_giris_depo_no=@dep_no)) THEN  1
WHEN (A.sth_tip=1) OR ((A.sth_tip=2) AND (A.sth_cikis_depo_no=@dep_no)) THEN -1
ELSE 0
END
)
FROM dbo.CIHAZ_HAREKETLERI AS B WITH (NOLOCK)
INNER JOIN dbo.STOK_HAREKETLERI  AS A WITH (NOLOCK) ON (A.sth_Guid = B.ChHar_master_uid)

WHERE
(B.ChHar_master_tablo = 0) AND
(B.ChHar_StokKodu = ChHar_StokKodu) AND
((A.sth_tarih<=GETDATE()) OR (GETDATE()<='1900-1-1')) AND
(A.sth_miktar<>0) AND
(
((A.sth_tip=0) and ((A.sth_giris_depo_no=@dep_no) OR (@dep_no=0))) OR
((A.sth_tip=1) and ((A.sth_cikis_depo_no=@dep_no) OR (@dep_no=0))) OR
((A.sth_tip=2) AND (A.sth_giris_depo_no=@dep_no) AND (A.sth_giris_depo_no<>sth_cikis_depo_no)) OR
((A.sth_tip=2) AND (A.sth_cikis_depo_no=@dep_no) AND (A.sth_giris_depo_no<>sth_cikis_depo_no))
)
AND (not (A.sth_cins in (9,15))) --dbo.fn_DegerFarki_mi(A.sth_cins)=0
AND (A.sth_kons_uid = '{00000000-0000-0000-0000-000000000000}' or A.sth_kons_uid is null)
group by ChHar_StokKodu,ChHar_SeriNo,sth_giris_depo_no
HAVING SUM(CASE
WHEN (A.sth_tip=0) OR ((A.sth_tip=2) AND (A.sth_giris_depo_no=@dep_no)) THEN  1
WHEN (A.sth_tip=1) OR ((A.sth_tip=2) AND (A.sth_cikis_depo_no=@dep_no)) THEN -1
ELSE 0
END
)>0
)";
            #endregion
        }

    }
}
