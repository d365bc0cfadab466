/*
 * Plain data holders whose public fields are all strings, so numbers, dates and flags travel as
 * text and any parsing is up to the code that reads them. CodeDefAttrInfo bundles one CodeDefInfo
 * with lists of CodeAceInfo and CodeSegmentInfo records, each of which carries a CN_G_CODE_ID
 * field. CodeDefService is only opened here as a partial class deriving from DataService, with no
 * members added.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System;
using VeldaNo;
using Newtonsoft.Json;
using System.Xml.XPath;

namespace taltevo.service
{
	public partial class CodeDefService: DataService
	{
	}

	/// <summary>
	/// No field has an initializer, so any value never assigned stays null rather than an empty
	/// string.
	/// </summary>
	public class CodeDefInfo
	{
		public string CN_G_ID;
		public string CN_S_NAME;
		public string CN_N_ORDER;
		public string CN_S_CREATOR;
		public string CN_S_CREATOR_NAME;
		public string CN_T_CREATE;
		public string CN_S_DESC;
		public string CN_N_STATE;
		public string CN_C_ACE;
		public string CN_S_BK_COLOR;
		public string CN_S_IMG_FONT;
		public string CN_S_REVIEW;
	}
	public class CodeAceInfo
	{
		public string CN_G_CODE_ID;
		public string CN_N_ACCESS_TYPE;
		public string CN_S_ACCESS_NAME;
		public string CN_S_ACCESS_ID;
	}
	public class CodeSegmentInfo
	{
		public string CN_G_CODE_ID;
		public string CN_N_CODE_SIZE;
		public string CN_N_ORDER;
		public string CN_N_TYPE;
		public string CN_S_NAME;
		public string CN_G_DICT;
		public string CN_S_PREFIX;
		public string CN_S_NOTE;
		public string CN_S_FIXCODE;
		public string CN_N_DATE_TYPE;
		public string CN_S_EXTDEF;
		public string CN_C_NOTEMPTY;
	}
	public class CodeDefAttrInfo
	{
		public CodeDefInfo m_CodeDefInfo;
		public List<CodeAceInfo> m_lsCodeAceInfo;
		public List<CodeSegmentInfo> m_lsCodeSegmentInfo;

		/// <summary>
		/// All three members are allocated up front, so a new instance has an empty definition and
		/// empty lists that can be added to without null checks; the fields stay public, so callers
		/// can still replace them with null.
		/// </summary>
		public CodeDefAttrInfo()
		{
			m_CodeDefInfo=new CodeDefInfo();
			m_lsCodeAceInfo=new List<CodeAceInfo>();
			m_lsCodeSegmentInfo=new List<CodeSegmentInfo>();
		}
	}
	/// <summary>
	/// Unlike CodeAceInfo it uses plain field names and adds Purview, and the two classes share no
	/// base type.
	/// </summary>
	public class CodeAce
	{
		public string Type;
		public string ID;
		public string Name;
		public string Purview;
	}
	public class CodeRequestRecInfo
	{
		public string CN_G_ID;
		public string CN_G_CODE_ID;
		public string CN_S_DEF_NAME;
		public string CN_S_CODE;
		public string CN_N_NUM;
		public string CN_S_CODE_DEF;
		public string CN_S_APPLICANT_ID;
		public string CN_S_APPLICANT_NAME;
		public string CN_T_CREATE;
		public string CN_S_NOTE;
		public string CN_S_STATE;
		public string CN_S_REVIEWER_ID;
		public string CN_S_REVIEWER_NAME;
		public string CN_S_RESULT;
		public string CN_S_SHOWCODE;
	}
	
	/// <summary>
	/// Its field names are a subset of CodeRequestRecInfo's, lacking among others CN_G_ID,
	/// CN_S_STATE, CN_S_RESULT and CN_S_REVIEWER_ID.
	/// </summary>
	public class CodeRegisterInfo
	{
		public string CN_G_CODE_ID;
		public string CN_S_DEF_NAME;
		public string CN_S_CODE;
		public string CN_S_APPLICANT_ID;
		public string CN_S_APPLICANT_NAME;
		public string CN_T_CREATE;
		public string CN_S_NOTE;
		public string CN_S_REVIEWER_NAME;
	}
}
