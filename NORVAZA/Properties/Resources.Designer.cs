namespace NORVAZA.Properties {

    /// <summary>
    /// 画像と音のリソース。
    /// </summary>
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (resourceMan == null) {
                    resourceMan = new global::System.Resources.ResourceManager("NORVAZA.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap ACOS => (global::System.Drawing.Bitmap)ResourceManager.GetObject("ACOS");
        internal static global::System.Drawing.Bitmap Btn_Close_0 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("Btn_Close_0");
        internal static global::System.Drawing.Bitmap Btn_Close_1 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("Btn_Close_1");
        internal static global::System.Drawing.Bitmap Change => (global::System.Drawing.Bitmap)ResourceManager.GetObject("Change");
        internal static global::System.Drawing.Bitmap CSV => (global::System.Drawing.Bitmap)ResourceManager.GetObject("CSV");
        internal static global::System.Drawing.Bitmap norvaza_top => (global::System.Drawing.Bitmap)ResourceManager.GetObject("norvaza_top");
        internal static global::System.Drawing.Bitmap norvaza_top2 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("norvaza_top2");
        internal static global::System.Drawing.Bitmap Print => (global::System.Drawing.Bitmap)ResourceManager.GetObject("Print");
        internal static global::System.IO.UnmanagedMemoryStream UpUp => ResourceManager.GetStream("UpUp");
    }
}
