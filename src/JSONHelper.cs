/*
 * Turns a DataTable into a JSON string using Newtonsoft's DataTableConverter, writing into a
 * StringWriter.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Data;

namespace Sefer_Pro
{
    public class JSONHelper
    {
        public static string Serialize(DataTable value)
        {
            var serializer = new JsonSerializer
            {
                NullValueHandling = NullValueHandling.Ignore,
                ObjectCreationHandling = ObjectCreationHandling.Replace,
                MissingMemberHandling = MissingMemberHandling.Ignore,
                ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
                Converters = { new DataTableConverter() }
            };
            var sw = new System.IO.StringWriter();
            var writer = new JsonTextWriter(sw) { QuoteChar = '"' };
            serializer.Serialize(writer, value);
            // The text is taken from the StringWriter before both writers are closed, then
            // returned.
            var result = sw.ToString();
            writer.Close();
            sw.Close();
            return result;
        }
    }
}
