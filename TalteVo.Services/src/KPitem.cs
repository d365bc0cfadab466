/*
 * Holds one item row that carries both a group key and an area key. Kpi fills it from a FluentData
 * IDataReader in the (item, row) shape that QueryMany takes.
 */
using System;
using System.Text;
using FluentData;

namespace TalteVo.Services
{
	public class KPitem{
		
		public String CN_G_ID ;
		public String CN_G_GROUP_ID ;
		public String CN_S_KP_TITLE;
		public String CN_S_KP_TYPE;
		public String CN_S_IMG_FONT;
        public String CN_S_COLOR;
		public String CN_TXT_CONTENT;
		public String CN_T_CREATE;
		public String CN_S_CREATOR_NAME;
		public String CN_T_MODIFY  ;
		public String CN_S_MODIFIER;
		public int CN_N_ORDER;
        public String CN_G_AREA_ID;

		public static void Kpi(KPitem k,IDataReader row)
		{
			k.CN_G_ID  = row.GetString("CN_G_ID");
			k.CN_G_GROUP_ID = row.GetString("CN_G_GROUP_ID");
			k.CN_S_KP_TITLE  = row.GetString("CN_S_KP_TITLE"); 
			// Type and icon text are trimmed so that comparisons against them are not thrown off
			// by surrounding spaces; the title and content are copied as stored.
			k.CN_S_KP_TYPE = row.GetString("CN_S_KP_TYPE").Trim();
			k.CN_S_IMG_FONT = row.GetString("CN_S_IMG_FONT").Trim();
			k.CN_S_COLOR = row.GetString("CN_S_COLOR");
			k.CN_TXT_CONTENT   = row.GetString("CN_TXT_CONTENT");	
			// The modify and create times become minute-precision text, and their seconds are
			// lost.
			k.CN_T_MODIFY  = row.GetDateTime("CN_T_MODIFY").ToString("yyyy-MM-dd HH:mm");
			k.CN_S_MODIFIER = row.GetString("CN_S_MODIFIER");
			k.CN_T_CREATE    = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd HH:mm");
			k.CN_S_CREATOR_NAME = row.GetString("CN_S_CREATOR_NAME");
            k.CN_G_AREA_ID = row.GetString("CN_G_AREA_ID");
			// The 16-bit order value is widened to int.
			k.CN_N_ORDER     = row.GetInt16("CN_N_ORDER");
		}

	}
}
