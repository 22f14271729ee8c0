/*
 * Declares BasePrintCmd with no members, so it adds no behavior.
 */
using System.Drawing.Printing;

namespace PrintCmd
{
    public class BasePrintCmd
    {
    }
}
