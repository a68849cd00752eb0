using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;

namespace TaxSpirit
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0"), DebuggerNonUserCode]
    internal class BtnImagesManager
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal BtnImagesManager()
        {
            ProtectionRuntime.Bootstrap.Initialize();
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (BtnImagesManager.resourceMan == null)
                {
                    ResourceManager resourceManager = new ResourceManager("TaxSpirit.BtnImagesManager", typeof(BtnImagesManager).Assembly);
                    BtnImagesManager.resourceMan = resourceManager;
                }
                return BtnImagesManager.resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return BtnImagesManager.resourceCulture;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                BtnImagesManager.resourceCulture = value;
            }
        }

        internal static Bitmap BtnAntiCalc_1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object resource = BtnImagesManager.ResourceManager.GetObject(ProtectionStrings.StringTable.Get(0), BtnImagesManager.resourceCulture);
                return (Bitmap)resource;
            }
        }

        internal static Bitmap BtnAntiCalc_2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object resource = BtnImagesManager.ResourceManager.GetObject(ProtectionStrings.StringTable.Get(30), BtnImagesManager.resourceCulture);
                return (Bitmap)resource;
            }
        }

        internal static Bitmap BtnAntiCalc_3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object resource = BtnImagesManager.ResourceManager.GetObject(ProtectionStrings.StringTable.Get(60), BtnImagesManager.resourceCulture);
                return (Bitmap)resource;
            }
        }

        internal static Bitmap BtnClose_1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object resource = BtnImagesManager.ResourceManager.GetObject(ProtectionStrings.StringTable.Get(90), BtnImagesManager.resourceCulture);
                return (Bitmap)resource;
            }
        }

        internal static Bitmap BtnClose_2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object resource = BtnImagesManager.ResourceManager.GetObject(ProtectionStrings.StringTable.Get(114), BtnImagesManager.resourceCulture);
                return (Bitmap)resource;
            }
        }

        internal static Bitmap BtnCommon_1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object resource = BtnImagesManager.ResourceManager.GetObject(ProtectionStrings.StringTable.Get(138), BtnImagesManager.resourceCulture);
                return (Bitmap)resource;
            }
        }

        internal static Bitmap BtnCommon_2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object resource = BtnImagesManager.ResourceManager.GetObject(ProtectionStrings.StringTable.Get(164), BtnImagesManager.resourceCulture);
                return (Bitmap)resource;
            }
        }

        internal static Bitmap BtnCommon_3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object resource = BtnImagesManager.ResourceManager.GetObject(ProtectionStrings.StringTable.Get(190), BtnImagesManager.resourceCulture);
                return (Bitmap)resource;
            }
        }

        internal static Bitmap BtnIncomeAT_1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object resource = BtnImagesManager.ResourceManager.GetObject(ProtectionStrings.StringTable.Get(216), BtnImagesManager.resourceCulture);
                return (Bitmap)resource;
            }
        }

        internal static Bitmap BtnIncomeAT_2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object resource = BtnImagesManager.ResourceManager.GetObject(ProtectionStrings.StringTable.Get(246), BtnImagesManager.resourceCulture);
                return (Bitmap)resource;
            }
        }

        internal static Bitmap BtnIncomeAT_3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object resource = BtnImagesManager.ResourceManager.GetObject(ProtectionStrings.StringTable.Get(276), BtnImagesManager.resourceCulture);
                return (Bitmap)resource;
            }
        }

        internal static Bitmap BtnMenu_1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object resource = BtnImagesManager.ResourceManager.GetObject(ProtectionStrings.StringTable.Get(306), BtnImagesManager.resourceCulture);
                return (Bitmap)resource;
            }
        }

        internal static Bitmap BtnMenu_2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object resource = BtnImagesManager.ResourceManager.GetObject(ProtectionStrings.StringTable.Get(328), BtnImagesManager.resourceCulture);
                return (Bitmap)resource;
            }
        }

        internal static Bitmap BtnMin_1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object resource = BtnImagesManager.ResourceManager.GetObject(ProtectionStrings.StringTable.Get(350), BtnImagesManager.resourceCulture);
                return (Bitmap)resource;
            }
        }

        internal static Bitmap BtnMin_2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object resource = BtnImagesManager.ResourceManager.GetObject(ProtectionStrings.StringTable.Get(370), BtnImagesManager.resourceCulture);
                return (Bitmap)resource;
            }
        }

        internal static Bitmap BtnReset_1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object resource = BtnImagesManager.ResourceManager.GetObject(ProtectionStrings.StringTable.Get(390), BtnImagesManager.resourceCulture);
                return (Bitmap)resource;
            }
        }

        internal static Bitmap BtnReset_2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object resource = BtnImagesManager.ResourceManager.GetObject(ProtectionStrings.StringTable.Get(414), BtnImagesManager.resourceCulture);
                return (Bitmap)resource;
            }
        }

        internal static Bitmap BtnReset_3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object resource = BtnImagesManager.ResourceManager.GetObject(ProtectionStrings.StringTable.Get(438), BtnImagesManager.resourceCulture);
                return (Bitmap)resource;
            }
        }

        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;
    }
}
