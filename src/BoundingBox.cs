using System.Xml.Serialization;


[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class BoundingBox {
    
    private System.DateTime starttimeField;
    
    private System.DateTime endtimeField;
    
    private double southern_latititudeField;
    
    private double northern_latititudeField;
    
    private double western_longitudeField;
    
    private double eastern_longitudeField;
    
    private uint number_of_channelsField;
    
    private uint number_of_tracesField;
    
    private int minimum_trace_timeField;
    
    private int maximum_trace_timeField;
    
    private uint number_of_samples_per_traceField;
    
    private System.Xml.XmlElement anyField;
    
    [System.Xml.Serialization.XmlElementAttribute("start time")]
    public System.DateTime starttime {
        get {
            return this.starttimeField;
        }
        set {
            this.starttimeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("end time")]
    public System.DateTime endtime {
        get {
            return this.endtimeField;
        }
        set {
            this.endtimeField = value;
        }
    }
    
    public double southern_latititude {
        get {
            return this.southern_latititudeField;
        }
        set {
            this.southern_latititudeField = value;
        }
    }
    
    public double northern_latititude {
        get {
            return this.northern_latititudeField;
        }
        set {
            this.northern_latititudeField = value;
        }
    }
    
    public double western_longitude {
        get {
            return this.western_longitudeField;
        }
        set {
            this.western_longitudeField = value;
        }
    }
    
    public double eastern_longitude {
        get {
            return this.eastern_longitudeField;
        }
        set {
            this.eastern_longitudeField = value;
        }
    }
    
    public uint number_of_channels {
        get {
            return this.number_of_channelsField;
        }
        set {
            this.number_of_channelsField = value;
        }
    }
    
    public uint number_of_traces {
        get {
            return this.number_of_tracesField;
        }
        set {
            this.number_of_tracesField = value;
        }
    }
    
    public int minimum_trace_time {
        get {
            return this.minimum_trace_timeField;
        }
        set {
            this.minimum_trace_timeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("maximum_trace_time ")]
    public int maximum_trace_time {
        get {
            return this.maximum_trace_timeField;
        }
        set {
            this.maximum_trace_timeField = value;
        }
    }
    
    public uint number_of_samples_per_trace {
        get {
            return this.number_of_samples_per_traceField;
        }
        set {
            this.number_of_samples_per_traceField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement Any {
        get {
            return this.anyField;
        }
        set {
            this.anyField = value;
        }
    }
}
