namespace TorsaLio.Properties
{
    /// <summary>
    /// Strongly typed access to the toolbar images in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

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
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("MultiSelect"); }
        }

        internal static System.Drawing.Bitmap FillUp
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("FillUp"); }
        }

        internal static System.Drawing.Bitmap FillDown
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("FillDown"); }
        }

        internal static System.Drawing.Bitmap Delete
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Delete"); }
        }

        internal static System.Drawing.Bitmap DeleteTable
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("DeleteTable"); }
        }

        internal static System.Drawing.Bitmap BringForward
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("BringForward"); }
        }

        internal static System.Drawing.Bitmap BringToFront
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("BringToFront"); }
        }

        internal static System.Drawing.Bitmap Conflict
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Conflict"); }
        }

        internal static System.Drawing.Bitmap EditTable
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("EditTable"); }
        }

        internal static System.Drawing.Bitmap Parameters
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Parameters"); }
        }
    }
}
