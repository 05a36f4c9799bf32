namespace ralrovan.Properties
{
    using System.Drawing;

    /// <summary>
    /// The images of the window, by name (Properties/Resources.resx).
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("ralrovan.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap accountbase { get { return (Bitmap)ResourceManager.GetObject("accountbase"); } }
        internal static Bitmap accountcreator { get { return (Bitmap)ResourceManager.GetObject("accountcreator"); } }
        internal static Bitmap addicon { get { return (Bitmap)ResourceManager.GetObject("addicon"); } }
        internal static Bitmap browseicon { get { return (Bitmap)ResourceManager.GetObject("browseicon"); } }
        internal static Bitmap buttonsbar { get { return (Bitmap)ResourceManager.GetObject("buttonsbar"); } }
        internal static Bitmap delicon { get { return (Bitmap)ResourceManager.GetObject("delicon"); } }
        internal static Bitmap deliconsmall { get { return (Bitmap)ResourceManager.GetObject("deliconsmall"); } }
        internal static Bitmap doneicon { get { return (Bitmap)ResourceManager.GetObject("doneicon"); } }
        internal static Bitmap downloadsicon { get { return (Bitmap)ResourceManager.GetObject("downloadsicon"); } }
        internal static Bitmap forward { get { return (Bitmap)ResourceManager.GetObject("forward"); } }
        internal static Bitmap hashlinks { get { return (Bitmap)ResourceManager.GetObject("hashlinks"); } }
        internal static Bitmap help { get { return (Bitmap)ResourceManager.GetObject("help"); } }
        internal static Bitmap info { get { return (Bitmap)ResourceManager.GetObject("info"); } }
        internal static Bitmap infobar { get { return (Bitmap)ResourceManager.GetObject("infobar"); } }
        internal static Bitmap logicon { get { return (Bitmap)ResourceManager.GetObject("logicon"); } }
        internal static Bitmap logo { get { return (Bitmap)ResourceManager.GetObject("logo"); } }
        internal static Bitmap mailchecker { get { return (Bitmap)ResourceManager.GetObject("mailchecker"); } }
        internal static Bitmap movedownicon { get { return (Bitmap)ResourceManager.GetObject("movedownicon"); } }
        internal static Bitmap movedowniconsmall { get { return (Bitmap)ResourceManager.GetObject("movedowniconsmall"); } }
        internal static Bitmap movefirsticon { get { return (Bitmap)ResourceManager.GetObject("movefirsticon"); } }
        internal static Bitmap movefirsticonsmall { get { return (Bitmap)ResourceManager.GetObject("movefirsticonsmall"); } }
        internal static Bitmap movelasticon { get { return (Bitmap)ResourceManager.GetObject("movelasticon"); } }
        internal static Bitmap movelasticonsmall { get { return (Bitmap)ResourceManager.GetObject("movelasticonsmall"); } }
        internal static Bitmap moveupicon { get { return (Bitmap)ResourceManager.GetObject("moveupicon"); } }
        internal static Bitmap moveupiconsmall { get { return (Bitmap)ResourceManager.GetObject("moveupiconsmall"); } }
        internal static Bitmap okicon { get { return (Bitmap)ResourceManager.GetObject("okicon"); } }
        internal static Bitmap openicon { get { return (Bitmap)ResourceManager.GetObject("openicon"); } }
        internal static Bitmap panel_top { get { return (Bitmap)ResourceManager.GetObject("panel_top"); } }
        internal static Bitmap pauseicon { get { return (Bitmap)ResourceManager.GetObject("pauseicon"); } }
        internal static Bitmap progress { get { return (Bitmap)ResourceManager.GetObject("progress"); } }
        internal static Bitmap queueicon { get { return (Bitmap)ResourceManager.GetObject("queueicon"); } }
        internal static Bitmap resumeicon { get { return (Bitmap)ResourceManager.GetObject("resumeicon"); } }
        internal static Bitmap resumeiconsmall { get { return (Bitmap)ResourceManager.GetObject("resumeiconsmall"); } }
        internal static Bitmap saveicon { get { return (Bitmap)ResourceManager.GetObject("saveicon"); } }
        internal static Bitmap search { get { return (Bitmap)ResourceManager.GetObject("search"); } }
        internal static Bitmap separator { get { return (Bitmap)ResourceManager.GetObject("separator"); } }
        internal static Bitmap settings { get { return (Bitmap)ResourceManager.GetObject("settings"); } }
        internal static Bitmap showhashcodeicon { get { return (Bitmap)ResourceManager.GetObject("showhashcodeicon"); } }
        internal static Bitmap smalladdicon { get { return (Bitmap)ResourceManager.GetObject("smalladdicon"); } }
        internal static Bitmap smalldelicon { get { return (Bitmap)ResourceManager.GetObject("smalldelicon"); } }
        internal static Bitmap smallsaveicon { get { return (Bitmap)ResourceManager.GetObject("smallsaveicon"); } }
        internal static Bitmap splash_progress { get { return (Bitmap)ResourceManager.GetObject("splash_progress"); } }
        internal static Bitmap stopicon { get { return (Bitmap)ResourceManager.GetObject("stopicon"); } }
        internal static Bitmap toolsicon { get { return (Bitmap)ResourceManager.GetObject("toolsicon"); } }
        internal static Bitmap upload_templates { get { return (Bitmap)ResourceManager.GetObject("upload_templates"); } }
        internal static Bitmap uploadqueueicon { get { return (Bitmap)ResourceManager.GetObject("uploadqueueicon"); } }
        internal static Bitmap validateicon { get { return (Bitmap)ResourceManager.GetObject("validateicon"); } }
        internal static Bitmap wysylanie { get { return (Bitmap)ResourceManager.GetObject("wysylanie"); } }
    }
}
