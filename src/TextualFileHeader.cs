using System.Xml.Serialization;


[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class TextualFileHeader {
    
    private TextualFileHeaderText[] textField;
    
    private bool is_EBCDICField;
    
    private byte extended_header_numberField;
    
    private bool extended_header_numberFieldSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("text")]
    public TextualFileHeaderText[] text {
        get {
            return this.textField;
        }
        set {
            this.textField = value;
        }
    }
    
    public bool is_EBCDIC {
        get {
            return this.is_EBCDICField;
        }
        set {
            this.is_EBCDICField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public byte extended_header_number {
        get {
            return this.extended_header_numberField;
        }
        set {
            this.extended_header_numberField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool extended_header_numberSpecified {
        get {
            return this.extended_header_numberFieldSpecified;
        }
        set {
            this.extended_header_numberFieldSpecified = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class TextualFileHeaderText {
    
    private string ascii_stringField;
    
    private ushort line_numberField;
    
    private bool line_numberFieldSpecified;
    
    public string ascii_string {
        get {
            return this.ascii_stringField;
        }
        set {
            this.ascii_stringField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ushort line_number {
        get {
            return this.line_numberField;
        }
        set {
            this.line_numberField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool line_numberSpecified {
        get {
            return this.line_numberFieldSpecified;
        }
        set {
            this.line_numberFieldSpecified = value;
        }
    }
}
