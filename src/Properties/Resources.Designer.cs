namespace Com.Obvivio.OutpatientEMR.PrescriptionTemplateManager.Properties
{
    /// <summary>
    /// The images in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager(
                        "Com.Obvivio.OutpatientEMR.PrescriptionTemplateManager.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// The 确定 button's image.
        /// </summary>
        internal static System.Drawing.Bitmap 确定
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("确定"); }
        }

        /// <summary>
        /// The 增加 button's image.
        /// </summary>
        internal static System.Drawing.Bitmap 增加
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("增加"); }
        }

        /// <summary>
        /// The 删除 button's image.
        /// </summary>
        internal static System.Drawing.Bitmap 删除
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("删除"); }
        }

        /// <summary>
        /// The 存储 button's image.
        /// </summary>
        internal static System.Drawing.Bitmap 存储
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("存储"); }
        }

        /// <summary>
        /// The 退出 button's image.
        /// </summary>
        internal static System.Drawing.Bitmap 退出
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("退出"); }
        }

        /// <summary>
        /// The import button's image.
        /// </summary>
        internal static System.Drawing.Bitmap import
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("import"); }
        }
    }
}
