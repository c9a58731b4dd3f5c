namespace FileGDB {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class JPEG2000CompressionParameters {
        
        private double transform_offsetField;
        
        private double transform_gainField;
        
        private short transform_functionField;
        
        private byte number_of_significant_bits_in_input_streamField;
        
        private float number_of_bits_per_sample_in_encodingField;

        private double rms_error_specified_in_encodingField;

        private bool input_trace_bipolarField;
        
        private bool significant_bits_at_top_of_wordField;
        
        private int minimum_trace_delaymsecField;
        
        private uint padded_trace_lengthField;

        private byte jp2000_wavelet_transformField;

        public double transform_offset {
            get {
                return this.transform_offsetField;
            }
            set {
                this.transform_offsetField = value;
            }
        }

        public double transform_gain {
            get {
                return this.transform_gainField;
            }
            set {
                this.transform_gainField = value;
            }
        }

        public short transform_function {
            get {
                return this.transform_functionField;
            }
            set {
                this.transform_functionField = value;
            }
        }

        public byte number_of_significant_bits_in_input_stream {
            get {
                return this.number_of_significant_bits_in_input_streamField;
            }
            set {
                this.number_of_significant_bits_in_input_streamField = value;
            }
        }

        public float number_of_bits_per_sample_in_encoding {
            get {
                return this.number_of_bits_per_sample_in_encodingField;
            }
            set {
                this.number_of_bits_per_sample_in_encodingField = value;
            }
        }

        public double rms_error_specified_in_encoding {
            get {
                return this.rms_error_specified_in_encodingField;
            }
            set {
                this.rms_error_specified_in_encodingField = value;
            }
        }

        public bool input_trace_bipolar {
            get {
                return this.input_trace_bipolarField;
            }
            set {
                this.input_trace_bipolarField = value;
            }
        }

        public bool significant_bits_at_top_of_word {
            get {
                return this.significant_bits_at_top_of_wordField;
            }
            set {
                this.significant_bits_at_top_of_wordField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("minimum_trace_delay (msec)")]
        public int minimum_trace_delaymsec {
            get {
                return this.minimum_trace_delaymsecField;
            }
            set {
                this.minimum_trace_delaymsecField = value;
            }
        }

        public uint padded_trace_length {
            get {
                return this.padded_trace_lengthField;
            }
            set {
                this.padded_trace_lengthField = value;
            }
        }

        public byte jp2000_wavelet_transform {
            get {
                return this.jp2000_wavelet_transformField;
            }
            set {
                this.jp2000_wavelet_transformField = value;
            }
        }
    }
}
