namespace AlteRix.Properties
{
    /// <summary>
    /// The program's images, read from Properties/Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("AlteRix.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        public static global::System.Drawing.Bitmap edit
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("edit", resourceCulture))); }
        }

        public static global::System.Drawing.Bitmap edit_disabled
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("edit_disabled", resourceCulture))); }
        }

        public static global::System.Drawing.Bitmap delete
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("delete", resourceCulture))); }
        }

        public static global::System.Drawing.Bitmap delete_disabled
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("delete_disabled", resourceCulture))); }
        }

        public static global::System.Drawing.Bitmap eye_icon
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("eye_icon", resourceCulture))); }
        }

        public static global::System.Drawing.Bitmap plus
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("plus", resourceCulture))); }
        }

        public static global::System.Drawing.Bitmap minus
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("minus", resourceCulture))); }
        }

        public static global::System.Drawing.Bitmap qualaro_logo_el
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("qualaro_logo_el", resourceCulture))); }
        }

        public static global::System.Drawing.Bitmap qualaro_logo_en
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("qualaro_logo_en", resourceCulture))); }
        }

        public static global::System.Drawing.Bitmap flag_el
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("flag_el", resourceCulture))); }
        }

        public static global::System.Drawing.Bitmap flag_en
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("flag_en", resourceCulture))); }
        }

        public static global::System.Drawing.Bitmap qualaro_el
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("qualaro_el", resourceCulture))); }
        }

        public static global::System.Drawing.Bitmap qualaro_en
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("qualaro_en", resourceCulture))); }
        }
    }
}
