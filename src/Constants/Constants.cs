using System.Collections.Generic;

namespace Constants
{
    public static class Constants
    {
        public static class NaturezaDePessoa
        {
            public const string FISICA = "FISICA";
            public const string JURIDICA = "JURIDICA";
            public static List<string> Naturezas => new List<string> { FISICA, JURIDICA };
        }
    }
}
