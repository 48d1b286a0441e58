using Newtonsoft.Json;

namespace Facilities.classes
{
    /// <summary>
    /// Deep copy through the object's public values.
    /// </summary>
    public static class CloneObject<T>
    {
        private static readonly JsonSerializerSettings configuracao = new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace };

        public static T Clone(T origem)
        {
            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(origem), configuracao);
        }

        /// <summary>
        /// Copies the source into the existing destination object, which remains the same object.
        /// </summary>
        public static void Clone(T origem, ref T destino)
        {
            if (destino is System.Collections.IList lista)
                lista.Clear();
            JsonConvert.PopulateObject(JsonConvert.SerializeObject(origem), destino, configuracao);
        }
    }
}
