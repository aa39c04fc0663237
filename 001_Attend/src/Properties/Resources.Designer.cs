namespace Attend.Properties
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    [DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resources
    {
        private static CultureInfo resourceCulture;
        private static System.Resources.ResourceManager resourceMan;

        internal Resources()
        {
        }

        internal static System.Drawing.Bitmap Data1
        {
            get
            {
                object obj2 = ResourceManager.GetObject("Data1", resourceCulture);
                return (System.Drawing.Bitmap) obj2;
            }
        }

        internal static System.Drawing.Bitmap Data2
        {
            get
            {
                object obj2 = ResourceManager.GetObject("Data2", resourceCulture);
                return (System.Drawing.Bitmap) obj2;
            }
        }

        internal static System.Drawing.Bitmap Device1
        {
            get
            {
                object obj2 = ResourceManager.GetObject("Device1", resourceCulture);
                return (System.Drawing.Bitmap) obj2;
            }
        }

        internal static System.Drawing.Bitmap Device2
        {
            get
            {
                object obj2 = ResourceManager.GetObject("Device2", resourceCulture);
                return (System.Drawing.Bitmap) obj2;
            }
        }

        internal static System.Drawing.Bitmap EGData1
        {
            get
            {
                object obj2 = ResourceManager.GetObject("EGData1", resourceCulture);
                return (System.Drawing.Bitmap) obj2;
            }
        }

        internal static System.Drawing.Bitmap EGData2
        {
            get
            {
                object obj2 = ResourceManager.GetObject("EGData2", resourceCulture);
                return (System.Drawing.Bitmap) obj2;
            }
        }

        internal static System.Drawing.Bitmap EGDevice1
        {
            get
            {
                object obj2 = ResourceManager.GetObject("EGDevice1", resourceCulture);
                return (System.Drawing.Bitmap) obj2;
            }
        }

        internal static System.Drawing.Bitmap EGDevice2
        {
            get
            {
                object obj2 = ResourceManager.GetObject("EGDevice2", resourceCulture);
                return (System.Drawing.Bitmap) obj2;
            }
        }

        internal static System.Drawing.Bitmap EGEmp1
        {
            get
            {
                object obj2 = ResourceManager.GetObject("EGEmp1", resourceCulture);
                return (System.Drawing.Bitmap) obj2;
            }
        }

        internal static System.Drawing.Bitmap EGEmp2
        {
            get
            {
                object obj2 = ResourceManager.GetObject("EGEmp2", resourceCulture);
                return (System.Drawing.Bitmap) obj2;
            }
        }

        internal static System.Drawing.Bitmap EGEnData2
        {
            get
            {
                object obj2 = ResourceManager.GetObject("EGEnData2", resourceCulture);
                return (System.Drawing.Bitmap) obj2;
            }
        }

        internal static System.Drawing.Bitmap EGSetting1
        {
            get
            {
                object obj2 = ResourceManager.GetObject("EGSetting1", resourceCulture);
                return (System.Drawing.Bitmap) obj2;
            }
        }

        internal static System.Drawing.Bitmap EGSetting2
        {
            get
            {
                object obj2 = ResourceManager.GetObject("EGSetting2", resourceCulture);
                return (System.Drawing.Bitmap) obj2;
            }
        }

        internal static System.Drawing.Bitmap Emp1
        {
            get
            {
                object obj2 = ResourceManager.GetObject("Emp1", resourceCulture);
                return (System.Drawing.Bitmap) obj2;
            }
        }

        internal static System.Drawing.Bitmap Emp2
        {
            get
            {
                object obj2 = ResourceManager.GetObject("Emp2", resourceCulture);
                return (System.Drawing.Bitmap) obj2;
            }
        }

        internal static System.Drawing.Bitmap EnData1
        {
            get
            {
                object obj2 = ResourceManager.GetObject("EnData1", resourceCulture);
                return (System.Drawing.Bitmap) obj2;
            }
        }

        internal static System.Drawing.Bitmap EnData2
        {
            get
            {
                object obj2 = ResourceManager.GetObject("EnData2", resourceCulture);
                return (System.Drawing.Bitmap) obj2;
            }
        }

        internal static System.Drawing.Bitmap EnDevice1
        {
            get
            {
                object obj2 = ResourceManager.GetObject("EnDevice1", resourceCulture);
                return (System.Drawing.Bitmap) obj2;
            }
        }

        internal static System.Drawing.Bitmap EnDevice2
        {
            get
            {
                object obj2 = ResourceManager.GetObject("EnDevice2", resourceCulture);
                return (System.Drawing.Bitmap) obj2;
            }
        }

        internal static System.Drawing.Bitmap EnEmp1
        {
            get
            {
                object obj2 = ResourceManager.GetObject("EnEmp1", resourceCulture);
                return (System.Drawing.Bitmap) obj2;
            }
        }

        internal static System.Drawing.Bitmap EnEmp2
        {
            get
            {
                object obj2 = ResourceManager.GetObject("EnEmp2", resourceCulture);
                return (System.Drawing.Bitmap) obj2;
            }
        }

        internal static System.Drawing.Bitmap EnEmp21
        {
            get
            {
                object obj2 = ResourceManager.GetObject("EnEmp21", resourceCulture);
                return (System.Drawing.Bitmap) obj2;
            }
        }

        internal static System.Drawing.Bitmap EnSetting1
        {
            get
            {
                object obj2 = ResourceManager.GetObject("EnSetting1", resourceCulture);
                return (System.Drawing.Bitmap) obj2;
            }
        }

        internal static System.Drawing.Bitmap EnSetting2
        {
            get
            {
                object obj2 = ResourceManager.GetObject("EnSetting2", resourceCulture);
                return (System.Drawing.Bitmap) obj2;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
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

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    System.Resources.ResourceManager manager = new System.Resources.ResourceManager("Attend.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap Setting1
        {
            get
            {
                object obj2 = ResourceManager.GetObject("Setting1", resourceCulture);
                return (System.Drawing.Bitmap) obj2;
            }
        }

        internal static System.Drawing.Bitmap Setting2
        {
            get
            {
                object obj2 = ResourceManager.GetObject("Setting2", resourceCulture);
                return (System.Drawing.Bitmap) obj2;
            }
        }

        internal static string String
        {
            get
            {
                return ResourceManager.GetString("String", resourceCulture);
            }
        }
    }
}
