namespace WindowsFormsApplication1.Properties
{
    internal class Resources
    {
        static System.Resources.ResourceManager resourceMan = new System.Resources.ResourceManager("WindowsFormsApplication1.Properties.Resources", typeof(Resources).Assembly);

        internal static System.Drawing.Bitmap seldalix_Dr_Drarorel_GmbH_Logo2
        {
            get { return (System.Drawing.Bitmap)resourceMan.GetObject("seldalix_Dr_Drarorel_GmbH_Logo2"); }
        }
    }
}
