/*
 * Holds one segment row, with its title, content, creator, modifier and order, and Kps fills it
 * from a FluentData IDataReader as a QueryMany-style mapper. htmInfo is a separate pair of head
 * and footer strings with no mapper of its own.
 */
using System;
using System.Text;
using FluentData;

namespace TalteVo.Services
{
	public class KPSegt
	{
		public String CN_G_ID;
		public String CN_G_KP_ID ;
		public String CN_S_SEG_TITLE;
		public String CN_TXT_CONTENT;
		public String CN_T_CREATE;
		public String CN_S_CREATOR_NAME;
		public String CN_T_MODIFY  ;
		public String CN_S_MODIFIER;
		public int CN_N_ORDER;

		public static void Kps(KPSegt k,IDataReader row)
		{
			k.CN_G_ID = row.GetString("CN_G_ID");
			k.CN_G_KP_ID = row.GetString("CN_G_KP_ID");
			k.CN_S_SEG_TITLE  = row.GetString("CN_S_SEG_TITLE");
			// Only the content is trimmed; the title keeps any surrounding whitespace.
			k.CN_TXT_CONTENT = row.GetString("CN_TXT_CONTENT").Trim();
			// Both timestamps become minute-precision text in yyyy-MM-dd HH:mm form, so plain
			// string order still follows time order.
			k.CN_T_MODIFY   = row.GetDateTime("CN_T_MODIFY").ToString("yyyy-MM-dd HH:mm");
			k.CN_S_MODIFIER = row.GetString("CN_S_MODIFIER");
			k.CN_T_CREATE   = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd HH:mm");
			k.CN_S_CREATOR_NAME = row.GetString("CN_S_CREATOR_NAME");
			// The 16-bit order value is widened to int.
			k.CN_N_ORDER    = row.GetInt16("CN_N_ORDER");
	 
		}


	}




	public class htmInfo
	{
		public string headhtm;
		public string footerhtm;
	}
}
