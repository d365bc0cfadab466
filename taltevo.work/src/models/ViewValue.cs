using Newtonsoft.Json;

namespace taltevo.work.models
{
    /// <summary>
    /// Shows in a view a value that its action put in ViewData or the model: text as it is,
    /// anything else as JSON (as TalteVo.Web's views do).
    /// </summary>
    public static class ViewValue
    {
        public static string Show(object value)
        {
            if (value == null)
            {
                return "";
            }
            if (value is string || value.GetType().IsPrimitive)
            {
                return value.ToString();
            }
            return JsonConvert.SerializeObject(value, new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore });
        }
    }
}
