using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Diagnostics;
using System.Drawing;
using System.Resources;
using System.Runtime.CompilerServices;

namespace _4TL.My.Resources
{
    [StandardModule]
    [CompilerGenerated]
    [DebuggerNonUserCode]
    [HideModuleName]
    internal sealed class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("_4TL.My.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap _2
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("_2");
            }
        }

        internal static Bitmap MAuPJrp
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("MAuPJrp");
            }
        }
    }
}
