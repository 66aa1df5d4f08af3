/*
 * Stand-in (stubs/) for the licence library's password derivation, which can't be had. It makes no
 * password: it returns a value that holds a dash, and stored passwords have their dashes removed
 * before the compare, so no stored password can ever equal it and the registry route refuses.
 */
namespace InsPlot2D
{
    public class Encryption
    {
        public static string MakePassword(string aId, string aKeyNo)
        {
            return "-";
        }
    }
}
