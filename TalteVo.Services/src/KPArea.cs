/*
 * Holds one area row as strings and an int. Kpa copies a FluentData IDataReader row into it, in
 * the (item, row) shape that QueryMany accepts as a mapper.
 */
using System;
using System.Text;
using FluentData;

namespace TalteVo.Services
{
	public class KPArea 
	{
		public String CN_G_ID ;
		public String CN_S_AREA_NAME;
		public String CN_T_CREATE;
		public String CN_S_CREATOR_NAME;
		public int CN_N_ORDER;

		public static void Kpa(KPArea k,IDataReader row)
		{
			k.CN_G_ID = row.GetString("CN_G_ID");
			k.CN_S_AREA_NAME = row.GetString("CN_S_AREA_NAME");
			// The creation time is kept as minute-precision text, so seconds are dropped.
			k.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd HH:mm") ;
			k.CN_S_CREATOR_NAME = row.GetString("CN_S_CREATOR_NAME");
			k.CN_N_ORDER = row.GetInt16("CN_N_ORDER"); 
		}


	}
}
