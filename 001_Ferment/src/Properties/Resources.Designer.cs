namespace Ferment.Properties
{
    /// <summary>
    /// 强类型资源类，用于查找图片。
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("Ferment.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap circleo
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("circleo", resourceCulture); }
        }

        internal static System.Drawing.Bitmap circlec
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("circlec", resourceCulture); }
        }

        internal static System.Drawing.Bitmap circleg
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("circleg", resourceCulture); }
        }

        internal static System.Drawing.Bitmap bo
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bo", resourceCulture); }
        }

        internal static System.Drawing.Bitmap bc
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bc", resourceCulture); }
        }

        internal static System.Drawing.Bitmap comadd
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("comadd", resourceCulture); }
        }

        internal static System.Drawing.Bitmap exitbg
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("exitbg", resourceCulture); }
        }

        internal static System.Drawing.Bitmap wtopbg
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("wtopbg", resourceCulture); }
        }

        internal static System.Drawing.Bitmap cardbg
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cardbg", resourceCulture); }
        }

        internal static System.Drawing.Bitmap btn1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap close
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("close", resourceCulture); }
        }

        internal static System.Drawing.Bitmap combg
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("combg", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 更改_01
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("更改_01", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 删除_01
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("删除_01", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 设置
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("设置", resourceCulture); }
        }
    }
}
