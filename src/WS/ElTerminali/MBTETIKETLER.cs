/*
 * Holds one row of the MBTETIKETLER table in memory. Public static string fields give the table
 * name and the column names as text, and each column has a matching private instance field with a
 * get/set method pair. No method calls another, so calls can come in any order. Each setter
 * overwrites its field without checks, and an unset field keeps the C# default: null for strings
 * and 0 for ints. Date-like values are plain strings, so their format is whatever the caller
 * writes. The static names are neither const nor readonly, so every caller in the process shares
 * them and can change them.
 */
namespace WS.ElTerminali
{
    public class MBTETIKETLER    //ETIKET
    {        
         /// <summary>
         /// kolon_TABLOADI holds the table name rather than a column name, even though it shares
         /// the kolon_ prefix. Like the other static names it is an ordinary writable field, so an
         /// assignment made anywhere changes what every later reader sees.
         /// </summary>
         public static string kolon_TABLOADI = "MBTETIKETLER";
        

         /// <summary>
         /// Each kolon_ value from here on is spelled like the instance field with the same suffix.
         /// For example, kolon_DEPONO is "DEPONO" and pairs with getDEPONO/setDEPONO, so a caller
         /// holding the column name can find the accessor that matches it by text.
         /// </summary>
         public static string kolon_VERITABANI = "VERITABANI";
         public static string kolon_ID = "ID";
         public static string kolon_EVRAKSERI = "EVRAKSERI";
         public static string kolon_EVRAKSIRA = "EVRAKSIRA";
         public static string kolon_TERMINALNO = "TERMINALNO";
         public static string kolon_KULLANICIADI = "KULLANICIADI";
         public static string kolon_TARIH = "TARIH";
         public static string kolon_KAYITZAMANI = "KAYITZAMANI";
         public static string kolon_GUNCELLEMEZAMANI = "GUNCELLEMEZAMANI";
         public static string kolon_DEPONO = "DEPONO";
         /// <summary>
         /// The stock code columns run STOKKODU, STOKKODU2, …, STOKKODU21, and the first has no 1
         /// suffix. A name built as "STOKKODU" + i matches a field here only for i from 2 to 21;
         /// for i = 1 the column is the bare STOKKODU.
         /// </summary>
         public static string kolon_STOKKODU= "STOKKODU";                     
         public static string kolon_STOKKODU2 = "STOKKODU2";
         public static string kolon_STOKKODU3 = "STOKKODU3";
         public static string kolon_STOKKODU4= "STOKKODU4";                     
         public static string kolon_STOKKODU5 = "STOKKODU5";
         public static string kolon_STOKKODU6 = "STOKKODU6";
         public static string kolon_STOKKODU7 = "STOKKODU7";
         public static string kolon_STOKKODU8 = "STOKKODU8";
         public static string kolon_STOKKODU9 = "STOKKODU9";
         public static string kolon_STOKKODU10 = "STOKKODU10";
         
         public static string kolon_STOKKODU11 = "STOKKODU11";
         public static string kolon_STOKKODU12 = "STOKKODU12";
         public static string kolon_STOKKODU13 = "STOKKODU13";
         public static string kolon_STOKKODU14 = "STOKKODU14";
         public static string kolon_STOKKODU15 = "STOKKODU15";
         public static string kolon_STOKKODU16 = "STOKKODU16";
         public static string kolon_STOKKODU17 = "STOKKODU17";
         public static string kolon_STOKKODU18 = "STOKKODU18";
         public static string kolon_STOKKODU19 = "STOKKODU19";
         public static string kolon_STOKKODU20 = "STOKKODU20";
         public static string kolon_STOKKODU21 = "STOKKODU21";

         /// <summary>
         /// These names keep the same spelling rule as those above. Only the columns whose instance
         /// fields are ints come back typed; every other value is moved as text.
         /// </summary>
         public static string kolon_PARTIKODU = "PARTIKODU";
         public static string kolon_LOTNO = "LOTNO";
         public static string kolon_SERINUMARASI = "SERINUMARASI";
         public static string kolon_YAZICIADI = "YAZICIADI";
         public static string kolon_SABLONADI = "SABLONADI";
         public static string kolon_MIKTAR = "MIKTAR";
         public static string kolon_ETIKETMIKTARI = "ETIKETMIKTARI";
         public static string kolon_BIRIMKODU = "BIRIMKODU";
         public static string kolon_OKUTULANBARKOD = "OKUTULANBARKOD";
         public static string kolon_ACIKLAMA1 = "ACIKLAMA1";
         public static string kolon_ACIKLAMA2 = "ACIKLAMA2";
         public static string kolon_ACIKLAMA3 = "ACIKLAMA3";
         public static string kolon_AKTIF = "AKTIF";
         public static string kolon_ULKEADI = "ULKEADI";
         public static string kolon_ICAMBALAJMIKTARI = "ICAMBALAJMIKTARI";
         public static string kolon_SKT = "SKT";
         public static string kolon_BARKODTEK = "";
         public static string kolon_IRSALIYESERI = "";
         public static string kolon_IRSALIYESIRA = "";


        /// <summary>
        /// The instance fields have no access modifier, so they are private, and the get/set pairs
        /// below are the only way in or out. A fresh object holds null in every string field and 0
        /// in every int field until the matching setter runs.
        /// </summary>
        string VERITABANI;
        /// <summary>
        /// ID is an int, so an object whose ID was never set and one set to 0 give the same result
        /// from getID. Code reading this class cannot tell the two apart.
        /// </summary>
        int ID;
        string EVRAKSERI;
        /// <summary>
        /// EVRAKSIRA is an int while EVRAKSERI beside it is a string. The two are set by separate
        /// calls, and nothing here keeps them in step.
        /// </summary>
        int EVRAKSIRA;
        int TERMINALNO;
        string KULLANICIADI;
        /// <summary>
        /// TARIH, KAYITZAMANI and GUNCELLEMEZAMANI are strings, not DateTime. Nothing here parses
        /// or checks them, and comparing two of them compares text rather than time.
        /// </summary>
        string TARIH;
        string KAYITZAMANI;
        string GUNCELLEMEZAMANI;
        int DEPONO;
        string STOKKODU;
        string STOKKODU2;
        string STOKKODU3;
        string STOKKODU4;
        string STOKKODU5;
        string STOKKODU6;
        string STOKKODU7;
        string STOKKODU8;
        string STOKKODU9;
        string STOKKODU10;
        string STOKKODU11;
        string STOKKODU12;
        string STOKKODU13;
        string STOKKODU14;
        string STOKKODU15;
        string STOKKODU16;
        string STOKKODU17;
        string STOKKODU18;
        string STOKKODU19;
        string STOKKODU20;
        string STOKKODU21;
        string PARTIKODU;
        /// <summary>
        /// LOTNO is an int, while PARTIKODU and SERINUMARASI are strings. A lot value with letters
        /// cannot be stored, and leading zeros are lost: "007" turned into an int with int.Parse
        /// reads back as 7.
        /// </summary>
        int LOTNO;
        string SERINUMARASI;
        string YAZICIADI;
        string SABLONADI;
        /// <summary>
        /// MIKTAR, ETIKETMIKTARI and ICAMBALAJMIKTARI hold whole numbers only. A fractional amount
        /// must be converted before the setter, and a C# cast such as (int)2.7 cuts it to 2.
        /// </summary>
        int MIKTAR;
        int ETIKETMIKTARI;
        string BIRIMKODU;
        string OKUTULANBARKOD;
        string ACIKLAMA1;
        string ACIKLAMA2;
        string ACIKLAMA3;
        /// <summary>
        /// AKTIF is an int rather than a bool, so setAKTIF stores any value, not just 0 or 1.
        /// Nothing in this class limits the range.
        /// </summary>
        int AKTIF;
        string ULKEADI;
        int ICAMBALAJMIKTARI;
        string SKT;
        string BARKODTEK;
        string IRSALIYESERI;
        int IRSALIYESIRA;




       

        /// <summary>
        /// Every getter returns its field unchanged. For strings the caller gets the stored string
        /// itself; .NET strings are immutable, so the caller cannot change the field through that
        /// reference.
        /// </summary>
        public string getVERITABANI()
        {
            return this.VERITABANI;
        }
        /// <summary>
        /// Every setter assigns with no checks, so null, empty text and negative numbers are all
        /// kept. The parameter has the same name as the field, so this. is what makes the
        /// assignment reach the field instead of the parameter.
        /// </summary>
        public void setVERITABANI(string VERITABANI)
        {
            this.VERITABANI = VERITABANI;
        }

        public int getID()
        {
            return this.ID;
        }
        public void setID(int ID)
        {
            this.ID = ID;
        }

        public string getEVRAKSERI()
        {
            return this.EVRAKSERI;
        }
        public void setEVRAKSERI(string EVRAKSERI)
        {
            this.EVRAKSERI = EVRAKSERI;
        }

        public int getEVRAKSIRA()
        {
            return this.EVRAKSIRA;
        }
        public void setEVRAKSIRA(int EVRAKSIRA)
        {
            this.EVRAKSIRA = EVRAKSIRA;
        }

        /// <summary>
        /// TERMINALNO and DEPONO, just below, are ints with a default of 0. A caller that never
        /// sets them reads 0 back, not an error.
        /// </summary>
        public int getTERMINALNO()
        {
            return this.TERMINALNO;
        }
        public void setTERMINALNO(int TERMINALNO)
        {
            this.TERMINALNO = TERMINALNO;
        }

        public string getKULLANICIADI()
        {
            return this.KULLANICIADI;
        }
        public void setKULLANICIADI(string KULLANICIADI)
        {
            this.KULLANICIADI = KULLANICIADI;
        }

        public string getTARIH()
        {
            return this.TARIH;
        }
        public void setTARIH(string TARIH)
        {
            this.TARIH = TARIH;
        }

        public string getKAYITZAMANI()
        {
            return this.KAYITZAMANI;
        }
        public void setKAYITZAMANI(string KAYITZAMANI)
        {
            this.KAYITZAMANI = KAYITZAMANI;
        }

        public string getGUNCELLEMEZAMANI()
        {
            return this.GUNCELLEMEZAMANI;
        }
        public void setGUNCELLEMEZAMANI(string GUNCELLEMEZAMANI)
        {
            this.GUNCELLEMEZAMANI = GUNCELLEMEZAMANI;
        }

        public int getDEPONO()
        {
            return this.DEPONO;
        }
        public void setDEPONO(int DEPONO)
        {
            this.DEPONO = DEPONO;
        }

        /// <summary>
        /// getSTOKKODU and setSTOKKODU serve the unnumbered first stock code column. The numbered
        /// pairs that follow each touch only their own field, so filling one slot never shifts or
        /// clears another.
        /// </summary>
        public string getSTOKKODU()
        {
            return this.STOKKODU;
        }
        public void setSTOKKODU(string STOKKODU)
        {
            this.STOKKODU = STOKKODU;
        }
      

        public string getSTOKKODU2()
        {
            return this.STOKKODU2;
        }
        public void setSTOKKODU2(string STOKKODU2)
        {
            this.STOKKODU2 = STOKKODU2;
        }


        public string getSTOKKODU3()
        {
            return this.STOKKODU3;
        }
        public void setSTOKKODU3(string STOKKODU3)
        {
            this.STOKKODU3 = STOKKODU3;
        }


        public string getSTOKKODU4()
        {
            return this.STOKKODU4;
        }
        public void setSTOKKODU4(string STOKKODU4)
        {
            this.STOKKODU4 = STOKKODU4;
        }

        public string getSTOKKODU5()
        {
            return this.STOKKODU5;
        }
        public void setSTOKKODU5(string STOKKODU5)
        {
            this.STOKKODU5 = STOKKODU5;
        }


        public string getSTOKKODU6()
        {
            return this.STOKKODU6;
        }
        public void setSTOKKODU6(string STOKKODU6)
        {
            this.STOKKODU6 = STOKKODU6;
        }



        public string getSTOKKODU7()
        {
            return this.STOKKODU7;
        }
        public void setSTOKKODU7(string STOKKODU7)
        {
            this.STOKKODU7 = STOKKODU7;
        }


        public string getSTOKKODU8()
        {
            return this.STOKKODU8;
        }
        public void setSTOKKODU8(string STOKKODU8)
        {
            this.STOKKODU8 = STOKKODU8;
        }



        public string getSTOKKODU9()
        {
            return this.STOKKODU9;
        }
        public void setSTOKKODU9(string STOKKODU9)
        {
            this.STOKKODU9 = STOKKODU9;
        }

        public string getSTOKKODU10()
        {
            return this.STOKKODU10;
        }
        public void setSTOKKODU10(string STOKKODU10)
        {
            this.STOKKODU10 = STOKKODU10;
        }


        public string getSTOKKODU11()
        {
            return this.STOKKODU11;
        }
        public void setSTOKKODU11(string STOKKODU11)
        {
            this.STOKKODU11 = STOKKODU11;
        }



        public string getSTOKKODU12()
        {
            return this.STOKKODU12;
        }
        public void setSTOKKODU12(string STOKKODU12)
        {
            this.STOKKODU12 = STOKKODU12;
        }


        public string getSTOKKODU13()
        {
            return this.STOKKODU13;
        }
        public void setSTOKKODU13(string STOKKODU13)
        {
            this.STOKKODU13 = STOKKODU13;
        }


        public string getSTOKKODU14()
        {
            return this.STOKKODU14;
        }
        public void setSTOKKODU14(string STOKKODU14)
        {
            this.STOKKODU14 = STOKKODU14;
        }




        public string getSTOKKODU15()
        {
            return this.STOKKODU15;
        }
        public void setSTOKKODU15(string STOKKODU15)
        {
            this.STOKKODU15 = STOKKODU15;
        }



        public string getSTOKKODU16()
        {
            return this.STOKKODU16;
        }
        public void setSTOKKODU16(string STOKKODU16)
        {
            this.STOKKODU16 = STOKKODU16;
        }

        public string getSTOKKODU17()
        {
            return this.STOKKODU17;
        }
        public void setSTOKKODU17(string STOKKODU17)
        {
            this.STOKKODU17 = STOKKODU17;
        }


        public string getSTOKKODU18()
        {
            return this.STOKKODU18;
        }
        public void setSTOKKODU18(string STOKKODU18)
        {
            this.STOKKODU18 = STOKKODU18;
        }

        public string getSTOKKODU19()
        {
            return this.STOKKODU19;
        }
        public void setSTOKKODU19(string STOKKODU19)
        {
            this.STOKKODU19 = STOKKODU19;
        }


        public string getSTOKKODU20()
        {
            return this.STOKKODU20;
        }
        public void setSTOKKODU20(string STOKKODU20)
        {
            this.STOKKODU20 = STOKKODU20;
        }

        public string getSTOKKODU21()
        {
            return this.STOKKODU21;
        }
        public void setSTOKKODU21(string STOKKODU21)
        {
            this.STOKKODU21 = STOKKODU21;
        }


        /// <summary>
        /// PARTIKODU is stored as text exactly as given; no trimming or case change happens here.
        /// </summary>
        public string getPARTIKODU()
        {
            return this.PARTIKODU;
        }
        public void setPARTIKODU(string PARTIKODU)
        {
            this.PARTIKODU = PARTIKODU;
        }

        

        public int getLOTNO()
        {
            return this.LOTNO;
        }
        public void setLOTNO(int LOTNO)
        {
            this.LOTNO = LOTNO;
        }

        public string getSERINUMARASI()
        {
            return this.SERINUMARASI;
        }
        public void setSERINUMARASI(string SERINUMARASI)
        {
            this.SERINUMARASI = SERINUMARASI;
        }

        /// <summary>
        /// YAZICIADI and SABLONADI are plain strings, and this class does not check that they are
        /// non-empty.
        /// </summary>
        public string getYAZICIADI()
        {
            return this.YAZICIADI;
        }
        public void setYAZICIADI(string YAZICIADI)
        {
            this.YAZICIADI = YAZICIADI;
        }

        public string getSABLONADI()
        {
            return this.SABLONADI;
        }
        public void setSABLONADI(string SABLONADI)
        {
            this.SABLONADI = SABLONADI;
        }

        /// <summary>
        /// setMIKTAR and setETIKETMIKTARI update separate fields, so setting one leaves the other
        /// untouched. Any relation between the two values is up to the caller.
        /// </summary>
        public int getMIKTAR()
        {
            return this.MIKTAR;
        }
        public void setMIKTAR(int MIKTAR)
        {
            this.MIKTAR = MIKTAR;
        }

        public int getETIKETMIKTARI()
        {
            return this.ETIKETMIKTARI;
        }
        public void setETIKETMIKTARI(int ETIKETMIKTARI)
        {
            this.ETIKETMIKTARI = ETIKETMIKTARI;
        }

        public string getBIRIMKODU()
        {
            return this.BIRIMKODU;
        }
        public void setBIRIMKODU(string BIRIMKODU)
        {
            this.BIRIMKODU = BIRIMKODU;
        }

        public string getOKUTULANBARKOD()
        {
            return this.OKUTULANBARKOD;
        }
        public void setOKUTULANBARKOD(string OKUTULANBARKOD)
        {
            this.OKUTULANBARKOD = OKUTULANBARKOD;
        }

        public string getACIKLAMA1()
        {
            return this.ACIKLAMA1;
        }
        public void setACIKLAMA1(string ACIKLAMA1)
        {
            this.ACIKLAMA1 = ACIKLAMA1;
        }

        public string getACIKLAMA2()
        {
            return this.ACIKLAMA2;
        }
        public void setACIKLAMA2(string ACIKLAMA2)
        {
            this.ACIKLAMA2 = ACIKLAMA2;
        }

        public string getACIKLAMA3()
        {
            return this.ACIKLAMA3;
        }
        public void setACIKLAMA3(string ACIKLAMA3)
        {
            this.ACIKLAMA3 = ACIKLAMA3;
        }

        public int getAKTIF()
        {
            return this.AKTIF;
        }
        public void setAKTIF(int AKTIF)
        {
            this.AKTIF = AKTIF;
        }

        public string getULKEADI()
        {
            return this.ULKEADI;
        }
        public void setULKEADI(string ULKEADI)
        {
            this.ULKEADI = ULKEADI;
        }

        public int getICAMBALAJMIKTARI()
        {
            return this.ICAMBALAJMIKTARI;
        }
        public void setICAMBALAJMIKTARI(int ICAMBALAJMIKTARI)
        {
            this.ICAMBALAJMIKTARI = ICAMBALAJMIKTARI;
        }

        /// <summary>
        /// getSKT returns the string exactly as set; no date check or format change happens here.
        /// </summary>
        public string getSKT()
        {
            return this.SKT;
        }
        public void setSKT(string SKT)
        {
            this.SKT = SKT;
        }

        public string getBARKODTEK()
        {
            return this.BARKODTEK;
        }
        public void setBARKODTEK(string BARKODTEK)
        {
            this.BARKODTEK = BARKODTEK;
        }

        public string getIRSALIYESERI()
        {
            return this.IRSALIYESERI;
        }
        public void setIRSALIYESERI(string IRSALIYESERI)
        {
            this.IRSALIYESERI = IRSALIYESERI;
        }

        /// <summary>
        /// getIRSALIYESIRA returns an int while IRSALIYESERI is a string, the same pairing as
        /// EVRAKSERI and EVRAKSIRA.
        /// </summary>
        public int getIRSALIYESIRA()
        {
            return this.IRSALIYESIRA;
        }
        public void setIRSALIYESIRA(int IRSALIYESIRA)
        {
            this.IRSALIYESIRA = IRSALIYESIRA;
        }
        

    }
}
