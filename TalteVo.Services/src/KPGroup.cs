/*
 * Holds one group row, including its CN_G_AREA_ID area key. Kpg fills it from a FluentData
 * IDataReader, in the (item, row) mapper shape that QueryMany takes.
 */
using System;
using System.Text;
using FluentData;

namespace TalteVo.Services
{
	public class KPGroup
	{
		public String CN_G_ID ;
		public String CN_G_AREA_ID;
		public String CN_S_GROUP_NAME;
		public String CN_S_IMG_FONT;
		public String CN_S_COLOR;
		public String CN_T_CREATE;
		public String CN_S_CREATOR_NAME;
		public int CN_N_ORDER;

		public static void Kpg(KPGroup k,IDataReader row)
		{
			k.CN_G_ID = row.GetString("CN_G_ID");
			k.CN_G_AREA_ID = row.GetString("CN_G_AREA_ID");
			k.CN_S_GROUP_NAME  = row.GetString("CN_S_GROUP_NAME"); 
			// Only the icon text is trimmed of leading and trailing whitespace; the other text
			// columns are copied as stored.
			k.CN_S_IMG_FONT = row.GetString("CN_S_IMG_FONT").Trim();
			k.CN_S_COLOR = row.GetString("CN_S_COLOR");
			// The creation time becomes minute-precision text, and its seconds are dropped.
			k.CN_T_CREATE  = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd HH:mm");
			k.CN_S_CREATOR_NAME = row.GetString("CN_S_CREATOR_NAME");
			// GetInt16 reads a 16-bit value, which is widened to int on assignment.
			k.CN_N_ORDER = row.GetInt16("CN_N_ORDER");
		}


	}
}
