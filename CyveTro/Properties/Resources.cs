using System.Drawing;
using System.IO;

namespace CyveTro.Properties
{
    /// <summary>
    /// The program's resources, embedded in the assembly.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// The plug-in's icon (a blank placeholder).
        /// </summary>
        internal static Icon Zenbelio
        {
            get
            {
                using (Stream stream = typeof(Resources).Assembly.GetManifestResourceStream("CyveTro.Properties.Zenbelio.ico"))
                {
                    return new Icon(stream);
                }
            }
        }
    }
}
