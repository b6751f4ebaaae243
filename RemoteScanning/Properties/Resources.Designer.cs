namespace RemoteScanning.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("RemoteScanning.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Icon _10
        {
            get { return (System.Drawing.Icon)ResourceManager.GetObject("_10", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _32_SS_ScanMulty_256_
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_32_SS_ScanMulty_256_", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _cross_12
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_cross_12", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _cross_8
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_cross_8", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _cross_thing_12
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_cross_thing_12", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _document_add_20
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_document_add_20", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _export_20
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_export_20", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _image_save_20
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_image_save_20", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _new_department_20
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_new_department_20", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _redo_20
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_redo_20", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _rotate_180_20
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_rotate_180_20", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _save_20
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_save_20", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _scan_20
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_scan_20", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _undo_20
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_undo_20", resourceCulture); }
        }
    }
}
