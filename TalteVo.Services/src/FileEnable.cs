/*
 * Plain data holder with five public string fields: a control type, name and id, plus view and
 * download number fields. It has no behavior.
 */
using TalteVo.Core;
using FluentData;
using System.Web;
using TalteVo.Services;
using TalteVo.Services.NetDiskWebS;
using System.Data.SqlClient;
using System.Xml.Serialization;
using SolrNet.Impl;
using SolrNet;
using System.Collections.Concurrent;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
namespace TalteVo.Services
{
	public class FileEnable
	{
		public string CN_N_CONTROL_TYPE;
		public string CN_S_CONTROL_NAME;
		public string CN_S_CONTROL_ID;
          public string CN_N_VIEW_NUM;
          public string CN_N_DOWNLOAD_NUM;
     }
}
