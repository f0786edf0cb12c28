namespace BravoLia.Wallpaper.Common
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.prinovo.example/wallpaper/last100/6")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace= "http://www.prinovo.example/wallpaper/last100/6", IsNullable=false)]
    public partial class Last100
    {
        private Last100Wallpaper[] wallpaperField;

        public static Last100 Load(string filename)
        {
            try
            {
                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(Last100));
                
                using (System.IO.FileStream iStream = new System.IO.FileStream(filename, System.IO.FileMode.Open))
                {
                    System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
                    settings.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
                    settings.XmlResolver = null;
                    System.Xml.XmlReader reader = System.Xml.XmlReader.Create(iStream, settings);
                    return (Last100)serializer.Deserialize(reader);
                }
            }
            catch (System.Exception e)
            {
                WallpaperException.DebugWrite(e);

                Last100 l100 = new Last100();
                l100.Wallpaper = new Last100Wallpaper[100];
                for (int i = 0; i < l100.Wallpaper.Length; ++i)
                {
                    l100.Wallpaper[i] = new Last100Wallpaper();
                    l100.Wallpaper[i].Value = "";
                    l100.Wallpaper[i].TimeStamp = System.DateTime.Now;
                }
                
                return l100;
            }
        }

        public void Save(string filename)
        {
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(Last100));

            using (System.IO.FileStream oStream = new System.IO.FileStream(filename, System.IO.FileMode.Create))
            {
                serializer.Serialize(oStream, this);
                oStream.Flush();
            }
        }

        public void Add(string filename)
        {
            for (int i = this.Wallpaper.Length - 1; i >= 1; --i)
            {
                this.Wallpaper[i].Value = this.Wallpaper[i - 1].Value;
                this.Wallpaper[i].TimeStamp = this.Wallpaper[i - 1].TimeStamp;
            }

            this.Wallpaper[0].Value = filename;
            this.Wallpaper[0].TimeStamp = System.DateTime.Now;
        }

        [System.Xml.Serialization.XmlElementAttribute("Wallpaper")]
        public Last100Wallpaper[] Wallpaper
        {
            get
            {
                return this.wallpaperField;
            }
            set
            {
                this.wallpaperField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.prinovo.example/wallpaper/last100/6")]
    public partial class Last100Wallpaper : IImageBrowserCompatibleImage
    {

        private System.DateTime timeStampField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime TimeStamp
        {
            get
            {
                return this.timeStampField;
            }
            set
            {
                this.timeStampField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
        
        private string valueField;

        public string ImageBrowserImage_ShortName
        {
            get
            {
                try
                {
                    return Value.Substring(Value.LastIndexOf('\\') + 1);
                }
                catch (System.Exception e)
                {
                    WallpaperException.DebugWrite(e);
                    return "???";
                }
            }
        }

        public string ImageBrowserImage_FullPath
        {
            get
            {
                return Value;
            }
        }

        public string ImageBrowserImage_MoreInformation
        {
            get
            {
                try
                {
                    return string.Format("saw on {0} at {1}", TimeStamp.ToLongDateString(), TimeStamp.ToLongTimeString());
                }
                catch (System.Exception e)
                {
                    WallpaperException.DebugWrite(e);
                    return "???";
                }
            }
        }
    }
}
