using System.Xml.Serialization;


[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class NAPMetadataProfile {
    
    private string tobedefinedField;
    
    [System.Xml.Serialization.XmlElementAttribute("to be defined")]
    public string tobedefined {
        get {
            return this.tobedefinedField;
        }
        set {
            this.tobedefinedField = value;
        }
    }
}
