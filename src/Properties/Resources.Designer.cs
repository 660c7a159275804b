using System.Drawing;
using System.Resources;

namespace MyselfFormsControl.Properties
{
    internal class Resources
    {
        static ResourceManager resourceMan = new ResourceManager("MyselfFormsControl.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap left { get { return (Bitmap)resourceMan.GetObject("left"); } }
        internal static Bitmap align { get { return (Bitmap)resourceMan.GetObject("align"); } }
        internal static Bitmap align_left { get { return (Bitmap)resourceMan.GetObject("align_left"); } }
        internal static Bitmap align_center { get { return (Bitmap)resourceMan.GetObject("align_center"); } }
        internal static Bitmap aling_right { get { return (Bitmap)resourceMan.GetObject("aling_right"); } }
    }
}
