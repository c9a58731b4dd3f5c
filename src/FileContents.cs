using System.Xml.Serialization;


[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class FileContents {
    
    private string file_typeField;
    
    private SegyContents segy_contentsField;
    
    private FileContentsXtf_contents xtf_contentsField;
    
    private FileContentsGsf_contents gsf_contentsField;
    
    public string file_type {
        get {
            return this.file_typeField;
        }
        set {
            this.file_typeField = value;
        }
    }
    
    public SegyContents segy_contents {
        get {
            return this.segy_contentsField;
        }
        set {
            this.segy_contentsField = value;
        }
    }

    public FileContentsXtf_contents xtf_contents
    {
        get {
            return this.xtf_contentsField;
        }
        set {
            this.xtf_contentsField = value;
        }
    }
    
    public FileContentsGsf_contents gsf_contents
    {
        get {
            return this.gsf_contentsField;
        }
        set {
            this.gsf_contentsField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class FileContentsXtf_contents {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class FileContentsGsf_contents {
}
