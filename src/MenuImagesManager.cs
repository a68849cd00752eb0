using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Resources;

namespace TaxSpirit
{
    /// <summary>
    /// 菜单图片资源，资源名为“菜单类型_状态”。
    /// </summary>
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0"), DebuggerNonUserCode]
    internal class MenuImagesManager
    {
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (MenuImagesManager.resourceMan == null)
                {
                    ResourceManager resourceManager = new ResourceManager("TaxSpirit.MenuImagesManager", typeof(MenuImagesManager).Assembly);
                    MenuImagesManager.resourceMan = resourceManager;
                }
                return MenuImagesManager.resourceMan;
            }
        }

        internal static Bitmap GongZi_1
        {
            get { return (Bitmap)MenuImagesManager.ResourceManager.GetObject("GongZi_1"); }
        }

        internal static Bitmap GongZi_2
        {
            get { return (Bitmap)MenuImagesManager.ResourceManager.GetObject("GongZi_2"); }
        }

        internal static Bitmap YearAward_1
        {
            get { return (Bitmap)MenuImagesManager.ResourceManager.GetObject("YearAward_1"); }
        }

        internal static Bitmap YearAward_2
        {
            get { return (Bitmap)MenuImagesManager.ResourceManager.GetObject("YearAward_2"); }
        }

        internal static Bitmap Both_1
        {
            get { return (Bitmap)MenuImagesManager.ResourceManager.GetObject("Both_1"); }
        }

        internal static Bitmap Both_2
        {
            get { return (Bitmap)MenuImagesManager.ResourceManager.GetObject("Both_2"); }
        }

        internal static Bitmap Labour_1
        {
            get { return (Bitmap)MenuImagesManager.ResourceManager.GetObject("Labour_1"); }
        }

        internal static Bitmap Labour_2
        {
            get { return (Bitmap)MenuImagesManager.ResourceManager.GetObject("Labour_2"); }
        }

        private static ResourceManager resourceMan;
    }
}
