/*
 * Holds the header values of a filled-in form as sixteen plain strings. Its namespace spells
 * models in lower case, which C# treats as separate from TalteVo.Web.Models.
 */
using TalteVo.Services;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TalteVo.Web.models.form_json
{
    /// <summary>
    /// 填单 头部值集合
    /// </summary>
    public class FormAnswers_Json
    {
        public string person;
        public string company;
        public string job;
        public string address;
        public string mobile;
        public string email;
        public string qq;
        public string weixin;
        public string sex;
        public string city;
        public string phone;
        public string fax;
        public string website;
        public string birthday;
        public string note;
        public string depart;
    }
}
