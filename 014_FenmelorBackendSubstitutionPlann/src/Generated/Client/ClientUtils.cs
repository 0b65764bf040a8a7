// Client infrastructure of this generated client: parameter and header helpers, NodaTime JSON converters.
using System;
using System.Collections;
using System.Linq;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using NodaTime;
using NodaTime.Text;

namespace Fenmelor.Backend.SubstitutionPlanning.Generated.Client
{
    /// <summary>Turns parameters into the text of a request.</summary>
    public static class ClientUtils
    {
        /// <summary>
        /// A collection with the multi format becomes one entry per item, each formatted on its
        /// own. Any other format or value becomes a single entry, and ParameterToString joins a
        /// collection with commas. A null value yields an empty map, so the parameter is left out.
        /// For example, [a, b] with multi gives two values, a and b, while with csv it gives the
        /// single value "a,b".
        /// </summary>
        public static Multimap<string, string> ParameterToMultiMap(string collectionFormat, string name, object value)
        {
            var parameters = new Multimap<string, string>();
            if (value is ICollection collection && collectionFormat == "multi")
                foreach (var item in collection) parameters.Add(name, ParameterToString(item));
            else if (value != null)
                parameters.Add(name, ParameterToString(value));
            return parameters;
        }

        public static string ParameterToString(object obj, IReadableConfiguration configuration = null)
        {
            // Cases are tried in order. LocalDate, LocalDateTime, DateTime and Enum come before
            // IFormattable, which they also satisfy, so each keeps its own format.
            switch (obj)
            {
                case null: return "";
                case LocalDate date: return LocalDatePattern.Iso.Format(date);
                case LocalDateTime dateTime: return LocalDateTimePattern.ExtendedIso.Format(dateTime);
                // A DateTime uses the configuration's DateFormat, else the round-trip "o" format.
                case DateTime dateTime: return dateTime.ToString(configuration?.DateFormat ?? Configuration.ISO8601_DATETIME_FORMAT);
                case bool b: return b ? "true" : "false";
                case Enum e:
                    // An enum member with an EnumMember attribute is sent as that attribute's
                    // value. Otherwise its name text is used, as it also is for a combined flags
                    // value that names no single field.
                    var member = e.GetType().GetField(e.ToString())?.GetCustomAttributes(typeof(EnumMemberAttribute), false).OfType<EnumMemberAttribute>().FirstOrDefault();
                    return member?.Value ?? e.ToString();
                case ICollection collection: return string.Join(",", collection.Cast<object>().Select(o => ParameterToString(o, configuration)));
                // Invariant culture keeps numbers stable: 1.5 is sent as "1.5" whatever the
                // current culture.
                case IFormattable f: return f.ToString(null, System.Globalization.CultureInfo.InvariantCulture);
                default: return Convert.ToString(obj);
            }
        }

        /// <summary>JSON where offered, else the first; null when none is offered.</summary>
        public static string SelectHeaderContentType(string[] contentTypes)
        {
            if (contentTypes.Length == 0) return null;
            return contentTypes.FirstOrDefault(IsJsonMime) ?? contentTypes[0];
        }

        public static string SelectHeaderAccept(string[] accepts)
        {
            if (accepts.Length == 0) return null;
            // Unlike content types, only an application/json prefix counts here. With none, all
            // offered types are joined, so [text/plain, application/xml] gives
            // "text/plain,application/xml".
            return accepts.Any(a => a.StartsWith("application/json", StringComparison.OrdinalIgnoreCase)) ? accepts.First(a => a.StartsWith("application/json", StringComparison.OrdinalIgnoreCase)) : string.Join(",", accepts);
        }

        public static bool IsJsonMime(string mime) => mime != null && (mime.StartsWith("application/json", StringComparison.OrdinalIgnoreCase) || mime.EndsWith("+json", StringComparison.OrdinalIgnoreCase));
    }

    /// <summary>A NodaTime <see cref="LocalDate"/> as "yyyy-MM-dd".</summary>
    public class NodaTimeDateConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType) => objectType == typeof(LocalDate) || objectType == typeof(LocalDate?);

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return null;
            // The reader may already hand over a date as a DateTime, which is written back as
            // text. Longer text is cut to its first 10 characters, so a date-time string keeps
            // only its date part.
            var text = reader.Value is DateTime d ? d.ToString("yyyy-MM-dd") : reader.Value.ToString();
            return LocalDatePattern.Iso.Parse(text.Length > 10 ? text.Substring(0, 10) : text).Value;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer) => writer.WriteValue(LocalDatePattern.Iso.Format((LocalDate)value));
    }

    /// <summary>A NodaTime <see cref="LocalDateTime"/> as ISO text without offset.</summary>
    public class NodaTimeDateTimeConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType) => objectType == typeof(LocalDateTime) || objectType == typeof(LocalDateTime?);

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return null;
            if (reader.Value is DateTime d) return LocalDateTime.FromDateTime(d);
            var text = reader.Value.ToString();
            // A trailing Z or a six-character offset is cut off only when the text is longer than
            // 19 characters. A value ending in T08:30:00+02:00 is read as local 08:30, with the
            // offset dropped rather than applied.
            return LocalDateTimePattern.ExtendedIso.Parse(text.Length > 19 && (text.EndsWith("Z") || text[text.Length - 6] == '+' || text[text.Length - 6] == '-') ? text.Substring(0, text.Length - (text.EndsWith("Z") ? 1 : 6)) : text).Value;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer) => writer.WriteValue(LocalDateTimePattern.ExtendedIso.Format((LocalDateTime)value));
    }
}
