/*
 * Nests an int-backed certificate status enum numbered from 1, so the default value 0 names no
 * member.
 */
namespace CyvoVel
{
    public class TCEnums
    {
        public TCEnums() { }
        public enum TCCertificateStatus : int
        {
            None = 1,
            Match = 2,
            NoMatch = 3
        }
    }
}
