/*
 * Holds one named head and footer text pair. Kphtml copies all four columns from a FluentData
 * IDataReader row without trimming or conversion.
 */
using System;
using System.Text;
using FluentData;
 

namespace TalteVo.Services
{
	public class KPhtml{

		public String CN_G_ID;
		public String CN_TXT_NAME;
		public String CN_TXT_HEAD;
		public String CN_TXT_FOOTER;

		public static void Kphtml(KPhtml html,IDataReader row)
		{
			html.CN_G_ID = row.GetString("CN_G_ID");
			html.CN_TXT_NAME = row.GetString("CN_TXT_NAME"); 
			html.CN_TXT_HEAD = row.GetString("CN_TXT_HEAD");
			html.CN_TXT_FOOTER = row.GetString("CN_TXT_FOOTER");
		}

		
	}
}
