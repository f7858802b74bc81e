/*
 * The strongly typed access to Properties/Resources.resx that Opciones' designer code reads
 * (Resources.BLUE, Resources.OK).
 */
using System.Drawing;
using System.Resources;

namespace Dalberio.Properties
{
    internal class Resources
    {
        /// <summary>
        /// Built once on first access to ResourceManager, then shared by every property in this
        /// class.
        /// </summary>
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    // The base name must match the embedded resource's manifest name; if it does
                    // not, GetObject throws MissingManifestResourceException.
                    resourceMan = new ResourceManager("Dalberio.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap BLUE
        {
            // A missing key makes GetObject return null, and the cast then passes that null on to
            // the caller.
            get { return (Bitmap)ResourceManager.GetObject("BLUE"); }
        }

        internal static Bitmap OK
        {
            get { return (Bitmap)ResourceManager.GetObject("OK"); }
        }
    }
}
