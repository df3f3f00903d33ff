// Stand-in for Jil (a JSON serializer): JSON hands each call on to Newtonsoft.Json.
using Newtonsoft.Json;

namespace Jil
{
    public static class JSON
    {
        public static T Deserialize<T>(string text) { return JsonConvert.DeserializeObject<T>(text); }

        public static string Serialize<T>(T value) { return JsonConvert.SerializeObject(value); }
    }
}
