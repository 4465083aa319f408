/*
 * Loads the sales rows whose date falls in a chosen range from the Sales table into a list of
 * SatisRaporlari objects. The class is both the row type and the container: each row becomes a new
 * instance with its fields filled, and the instance that calls ListeyiDoldur collects them in
 * Lists and counts them in KayitSayisi. The date range comes from frmPatronRaporu and the
 * connection string from WS.frmServerGiris, so both must be set before the call.
 */
using System;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Windows;

namespace VallaRo
{
	class SatisRaporlari
	{

		/// <summary>
		/// Backing field for Lists; the constructor fills it with an empty list, so it is non-null
		/// unless something replaces it.
		/// </summary>
		public IList<SatisRaporlari> _mlist;
		int id;
		double miktar;
		double birimFiyat;
		double iskonto;
		double tutar;
		DateTime tarih;
		int stokId;
		string stokKodu;
		string stokAdi;
		int bolgeId;
		string bolgeKodu;
		string bolgeAdi;
		int plasiyerId;
		string plasiyerKodu;
		string plasiyerAdi;
		int sektorId;
		string sektorKodu;
		string sektorAdi;
		/// <summary>
		/// Number of rows added by the most recent ListeyiDoldur call.
		/// </summary>
		int kayitSayisi;
		public int Id
		{
			get
			{
				return this.id;
			}
			set
			{
				this.id = value;
			}
		}
		public double Miktar
		{
			get
			{
				return this.miktar;
			}
			set
			{
				this.miktar = value;
			}
		}
		public double BirimFiyat
		{
			get
			{
				return this.birimFiyat;
			}
			set
			{
				this.birimFiyat = value;
			}
		}
		public double Iskonto
		{
			get
			{
				return this.iskonto;
			}
			set
			{
				this.iskonto = value;
			}
		}
		public double Tutar
		{
			get
			{
				return this.tutar;
			}
			set
			{
				this.tutar = value;
			}
		}
		public DateTime Tarih
		{
			get
			{
				return this.tarih;
			}
			set
			{
				this.tarih = value;
			}
		}
		public int StokId
		{
			get
			{
				return this.stokId;
			}
			set
			{
				this.stokId = value;
			}
		}
		public string StokKodu
		{
			get
			{
				return this.stokKodu;
			}
			set
			{
				this.stokKodu = value;
			}
		}
		public string StokAdi
		{
			get
			{
				return this.stokAdi;
			}
			set
			{
				this.stokAdi = value;
			}
		}
		public int BolgeId
		{
			get
			{
				return this.bolgeId;
			}
			set
			{
				this.bolgeId = value;
			}
		}
		public string BolgeKodu
		{
			get
			{
				return this.bolgeKodu;
			}
			set
			{
				this.bolgeKodu = value;
			}
		}
		public string BolgeAdi
		{
			get
			{
				return this.bolgeAdi;
			}
			set
			{
				this.bolgeAdi = value;
			}
		}
		public int PlasiyerId
		{
			get
			{
				return this.plasiyerId;
			}
			set
			{
				this.plasiyerId = value;
			}
		}
		public string PlasiyerKodu
		{
			get
			{
				return this.plasiyerKodu;
			}
			set
			{
				this.plasiyerKodu = value;
			}
		}
		public string PlasiyerAdi
		{
			get
			{
				return this.plasiyerAdi;
			}
			set
			{
				this.plasiyerAdi = value;
			}
		}
		public int SektorId
		{
			get
			{
				return this.sektorId;
			}
			set
			{
				this.sektorId = value;
			}
		}
		public string SektorKodu
		{
			get
			{
				return this.sektorKodu;
			}
			set
			{
				this.sektorKodu = value;
			}
		}
		public string SektorAdi
		{
			get
			{
				return this.sektorAdi;
			}
			set
			{
				this.sektorAdi = value;
			}
		}
		public int KayitSayisi
		{
			get
			{
				return this.kayitSayisi;
			}
			set
			{
				this.kayitSayisi = value;
			}
		}

		//
		// Constructor
		//
		public SatisRaporlari()
		{
			// Create a list to store the sales report objects.
			this.Lists = new List<SatisRaporlari>();
		}

		//
		// Sales report objects list
		//
		public IList<SatisRaporlari> Lists
		{
			get
			{
				return this._mlist;
			}
			set
			{
				this._mlist = value;
			}
		}

		/// <summary>
		/// Reads every matching row and appends it to this instance's Lists. Lists is not cleared
		/// here, so a second call adds to the earlier rows while KayitSayisi counts only the rows
		/// of this call.
		/// </summary>
		public void ListeyiDoldur()
		{
			SqlConnection conn = new SqlConnection(WS.frmServerGiris.connString);

			try {
				conn.Open();
				string tarih1 = "";
				string tarih2 = "";

				// The start is padded to midnight and the end to 23:59:00, and BETWEEN includes
				// both ends, so a row stamped 23:59:30 on the end day is outside the range.
				tarih1 = string.Format("{0:yyyy-MM-ddT00:00:00}", frmPatronRaporu.BaslangicTarihi);
				tarih2 = string.Format("{0:yyyy-MM-ddT23:59:00}", frmPatronRaporu.BitisTarihi);
				string sqlstr = "Select * From Sales Where Tarih BETWEEN @tarih1 AND @tarih2";
				SqlCommand scmd = new SqlCommand(sqlstr,conn);
				scmd.Parameters.AddWithValue("@tarih1", tarih1);
				scmd.Parameters.AddWithValue("@tarih2", tarih2);

				SqlDataReader reader = scmd.ExecuteReader();
				SatisRaporlari nesne;

				// Rows go into the caller's list, not into the list each new row object creates
				// for itself.
				nesne = this;

				KayitSayisi = 0;

				while (reader.Read()) {			
					SatisRaporlari cl = new SatisRaporlari();
					// Each value is turned into text and parsed back; a NULL column gives an empty
					// string, and Parse then throws, which ends the loop. The double and DateTime
					// parses use the current culture.
					cl.Id				= int.Parse(reader["Id"].ToString());
					cl.Miktar			= double.Parse(reader["Miktar"].ToString());
					cl.BirimFiyat		= double.Parse(reader["BirimFiyat"].ToString());
					cl.Iskonto			= double.Parse(reader["Iskonto"].ToString());
					cl.Tutar			= double.Parse(reader["Tutar"].ToString());
					cl.Tarih			= DateTime.Parse(reader["Tarih"].ToString());
					cl.StokId			= int.Parse(reader["StokId"].ToString());
					cl.StokKodu			= reader["StokKodu"].ToString();
					cl.StokAdi			= reader["StokAdi"].ToString();
					cl.BolgeId			= int.Parse(reader["BolgeId"].ToString());
					cl.BolgeKodu		= reader["BolgeKodu"].ToString();
					cl.BolgeAdi			= reader["BolgeAdi"].ToString();
					cl.PlasiyerId		= int.Parse(reader["PlasiyerId"].ToString());
					cl.PlasiyerKodu		= reader["PlasiyerKodu"].ToString();
					cl.PlasiyerAdi		= reader["PlasiyerAdi"].ToString();
					cl.SektorId			= int.Parse(reader["SektorId"].ToString());
					cl.SektorKodu		= reader["SektorKodu"].ToString();
					cl.SektorAdi		= reader["SektorAdi"].ToString();
					nesne.Lists.Add(cl);
					// Counted per row, so it equals the number of rows this call added to Lists.
					KayitSayisi += 1;
				}
				reader.Close();

				conn.Close();
			} 
			catch {
				// Any exception, from opening, the query or a parse, ends up here; rows added
				// before it stay in Lists and KayitSayisi keeps their count.
				conn.Close();
			}
		}
	}
}
