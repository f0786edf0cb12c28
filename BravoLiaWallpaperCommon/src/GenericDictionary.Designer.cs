namespace BravoLia.Wallpaper.Common
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.prinovo.example/GenericDictionary/6")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.prinovo.example/GenericDictionary/6", IsNullable = false)]
    public partial class PrinovoDictionary
    {

        private PrinovoDictionaryDictionaryElement[] dictionaryElementField;

        public static PrinovoDictionary Load(string filename)
        {
            try
            {
                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(PrinovoDictionary));

                using (System.IO.FileStream iStream = new System.IO.FileStream(filename, System.IO.FileMode.Open))
                {
                    System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
                    settings.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
                    settings.XmlResolver = null;
                    System.Xml.XmlReader reader = System.Xml.XmlReader.Create(iStream, settings);
                    return (PrinovoDictionary)serializer.Deserialize(reader);
                }
            }
            catch (System.IO.FileNotFoundException e)
            {
                WallpaperException.DebugWrite(e);

                PrinovoDictionary c = new PrinovoDictionary();
                c.DictionaryElement = new PrinovoDictionaryDictionaryElement[0];
                return c;
            }
        }

        public int ContainsDisplayName(string value)
        {
            int index = -1;
            foreach (PrinovoDictionaryDictionaryElement dictionaryElement in this.dictionaryElementField)
            {
                index++;
                if (string.Compare(dictionaryElement.DisplayName, value, true) == 0)
                    return index;
            }
            return -1;
        }

        public int ContainsRealValue(string value)
        {
            int index = -1;
            foreach (PrinovoDictionaryDictionaryElement dictionaryElement in this.dictionaryElementField)
            {
                index++;
                if (string.Compare(dictionaryElement.RealValue, value, true) == 0)
                    return index;
            }
            return -1;
        }

        public PrinovoDictionaryDictionaryElement Last
        {
            set
            {
                this.dictionaryElementField[this.dictionaryElementField.Length - 1] = value;
            }
            get
            {
                return this.dictionaryElementField[this.dictionaryElementField.Length - 1];
            }
        }

        public void ReplaceInAllDisplayName(string placeholder, string newvalue)
        {
            foreach (PrinovoDictionaryDictionaryElement dictionaryElement in this.dictionaryElementField)
            {
                dictionaryElement.DisplayName = dictionaryElement.DisplayName.Replace(placeholder, newvalue);
            }
        }

        public void ReplaceInAllRealValue(string placeholder, string newvalue)
        {
            foreach (PrinovoDictionaryDictionaryElement dictionaryElement in this.dictionaryElementField)
            {
                dictionaryElement.RealValue = dictionaryElement.RealValue.Replace(placeholder, newvalue);
            }
        }

        public void ReplaceInAll(string placeholder, string newvalue)
        {
            ReplaceInAllDisplayName(placeholder, newvalue);
            ReplaceInAllRealValue(placeholder, newvalue);
        }

        [System.Xml.Serialization.XmlElementAttribute("DictionaryElement")]
        public PrinovoDictionaryDictionaryElement[] DictionaryElement
        {
            get
            {
                return this.dictionaryElementField;
            }
            set
            {
                this.dictionaryElementField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.prinovo.example/GenericDictionary/6")]
    public partial class PrinovoDictionaryDictionaryElement
    {
        private string displayNameField;
        private string realValueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DisplayName
        {
            get
            {
                return this.displayNameField;
            }
            set
            {
                this.displayNameField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RealValue
        {
            get
            {
                return this.realValueField;
            }
            set
            {
                this.realValueField = value;
            }
        }

        public override string ToString()
        {
            return DisplayName;
        }
    }
}
