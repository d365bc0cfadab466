using System.Collections.Generic;

namespace TalteVo.Services
{
	/// <summary>
	/// 查询结果显示样式表
	/// </summary>
	public class QueryGridStyle 
	{
		//样式名称
		public string name;
		//是否缺省
		public string IsDefault;
		//列
		public List<Col> ColList; 
	}

	/// <summary>
	/// 目录表超级链接显示样式表
	/// </summary>
	public class CatalogHLinkStyle
	{
		//样式名称
		public string name;
		//是否缺省
		public string IsDefault;
		//列
		public List<Col> ColList;
	}

	/// <summary>
	/// One column of a display style; every member is kept as a string exactly as configured, width
	/// included.
	/// </summary>
	public class Col
	{
		public string attr;
		public string name;
		public string width;
	}
}
