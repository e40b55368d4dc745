namespace TorsaLio.Properties
{
    /// <summary>
    /// Strongly typed access to the toolbar images in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("TorsaLio.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap MultiSelect
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("MultiSelect", resourceCulture); }
        }

        internal static System.Drawing.Bitmap FillUp
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("FillUp", resourceCulture); }
        }

        internal static System.Drawing.Bitmap FillDown
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("FillDown", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Delete
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Delete", resourceCulture); }
        }

        internal static System.Drawing.Bitmap DeleteTable
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("DeleteTable", resourceCulture); }
        }

        internal static System.Drawing.Bitmap BringForward
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("BringForward", resourceCulture); }
        }

        internal static System.Drawing.Bitmap BringToFront
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("BringToFront", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Conflict
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Conflict", resourceCulture); }
        }

        internal static System.Drawing.Bitmap EditTable
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("EditTable", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Parameters
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Parameters", resourceCulture); }
        }
    }
}
