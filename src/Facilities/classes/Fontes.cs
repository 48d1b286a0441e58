/*
 * One bold Tahoma 8.25-point font, created once and shared by every caller.
 */
using System.Drawing;

namespace Facilities.classes
{
    public static class Fontes
    {
        public static Font Bold { get; } = new Font("Tahoma", 8.25F, FontStyle.Bold);
    }
}
