/*
 * Exposes the embedded arrowLeft.png, building a new Bitmap from its resource stream on every
 * read.
 */
using System.Drawing;

namespace Percent___Qualification_work.Properties
{
    internal static class Resources
    {
        internal static Bitmap arrowLeft
        {
            get { return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("arrowLeft.png")); }
        }
    }
}
