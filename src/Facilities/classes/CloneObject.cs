using Newtonsoft.Json;

namespace Facilities.classes
{
    /// <summary>
    /// Cópia profunda pelos valores públicos do objeto.
    /// </summary>
    public static class CloneObject<T>
    {
        private static readonly JsonSerializerSettings configuracao = new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace };

        public static T Clone(T origem)
        {
            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(origem), configuracao);
        }

        /// <summary>
        /// Copia a origem para dentro do objeto destino que já existe, que segue sendo o mesmo objeto.
        /// </summary>
        public static void Clone(T origem, ref T destino)
        {
            if (destino is System.Collections.IList lista)
                lista.Clear();
            JsonConvert.PopulateObject(JsonConvert.SerializeObject(origem), destino, configuracao);
        }
    }
}
