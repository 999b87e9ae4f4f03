using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace titSet.Properties
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [DebuggerNonUserCode]
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    System.Resources.ResourceManager resMan = new System.Resources.ResourceManager("titSet.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = resMan;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static Bitmap close
        {
            get
            {
                object obj = ResourceManager.GetObject("close", resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap closeM
        {
            get
            {
                object obj = ResourceManager.GetObject("closeM", resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap max
        {
            get
            {
                object obj = ResourceManager.GetObject("max", resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap maxM
        {
            get
            {
                object obj = ResourceManager.GetObject("maxM", resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap min
        {
            get
            {
                object obj = ResourceManager.GetObject("min", resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap minM
        {
            get
            {
                object obj = ResourceManager.GetObject("minM", resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap restore
        {
            get
            {
                object obj = ResourceManager.GetObject("restore", resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap restoreM
        {
            get
            {
                object obj = ResourceManager.GetObject("restoreM", resourceCulture);
                return ((Bitmap)(obj));
            }
        }
    }
}
