/*
 * Serializes a FileContents tree for a SEG-Y file to text with XmlSerializer, reads it back, and
 * checks that strings, integers, an optional number and an array survive the round trip.
 */
using System.IO;
using System.Xml.Serialization;
using Xunit;

public class MetadataXmlTests
{
    [Fact]
    public void SegyFileContentsRoundTripThroughXml()
    {
        FileContents contents = new FileContents {
            file_type = "segy",
            segy_contents = new SegyContents {
                text_file_header = new TextualFileHeader {
                    text = new[] { new TextualFileHeaderText { ascii_string = "C01 CLIENT", line_number = 1, line_numberSpecified = true } },
                },
                binary_file_header = new BinaryFileHeader { sweep_frequency_at_start_Hz = 12, sample_interval_in_microseconds = 250 },
                binary_trace = new[] { new BinaryTrace(), new BinaryTrace() },
            },
        };
        XmlSerializer serializer = new XmlSerializer(typeof(FileContents));
        StringWriter writer = new StringWriter();
        serializer.Serialize(writer, contents);

        FileContents read = (FileContents)serializer.Deserialize(new StringReader(writer.ToString()));

        Assert.Equal("segy", read.file_type);
        Assert.Equal("C01 CLIENT", read.segy_contents.text_file_header.text[0].ascii_string);
        Assert.Equal(1, read.segy_contents.text_file_header.text[0].line_number);
        Assert.Equal(12, read.segy_contents.binary_file_header.sweep_frequency_at_start_Hz);
        Assert.Equal(250, read.segy_contents.binary_file_header.sample_interval_in_microseconds);
        Assert.Equal(2, read.segy_contents.binary_trace.Length);
    }
}
