/*
 * Exercises MergeNav's Export writers against a fixed twelve-fix track: each test writes to a base
 * path unique to its test-class instance, then reads the .shp back with its own byte parser and
 * the .dbf through libshp, so field names, record counts and the text of every value are checked.
 * xUnit builds a new instance for each test and calls Dispose after it, which deletes every file
 * with that base name. One test drives the Export form's combo box instead. The assembly attribute
 * makes all tests run one at a time.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using MergeNav;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ExportTests : IDisposable
{
    const string Wgs84 = "GEOGCS[\"GCS_WGS_1984\",DATUM[\"D_WGS_1984\",SPHEROID[\"WGS_1984\",6378137.0,298.257223563]],PRIMEM[\"Greenwich\",0.0],UNIT[\"Degree\",0.0174532925199433]]";
    const string Nad27 = "GEOGCS[\"GCS_North_American_1927\",DATUM[\"D_North_American_1927\",SPHEROID[\"Clarke_1866\",6378206.4,294.9786982]],PRIMEM[\"Greenwich\",0.0],UNIT[\"Degree\",0.0174532925199433]]";

    // Fix i lies at latitude 40 + i, longitude -70 - i. Fix 3 follows fix 2 by 10 s, and fix 9
    // follows fix 8 after a gap of 13 minutes.
    static readonly Navigation[] Track = new[] { "0:00", "1:00", "2:00", "2:10", "3:00", "4:00", "5:00", "6:00", "7:00", "20:00", "21:00", "22:00" }
        .Select((minute, i) => new Navigation {
            time = new DateTime(2020, 6, 1, 12, 0, 0) + TimeSpan.ParseExact(minute, @"m\:ss", CultureInfo.InvariantCulture),
            latitude = 40 + i,
            longitude = -70 - i,
        }).ToArray();

    /// <summary>
    /// The segment length handed to the writers: 300 s, so the first polyline window, starting at
    /// 12:00:00, reaches 12:05:00.
    /// </summary>
    static readonly TimeSpan Dt = TimeSpan.FromSeconds(300);

    readonly string output = Path.Combine(Path.GetTempPath(), "MergeNavTest_" + Guid.NewGuid().ToString("N"));

    [Fact]
    public void PolylineSplitsTheTrackIntoJoinedSegmentsUpToTheLastFix()
    {
        // The 30 s spacing drops fix 3 at 12:02:10, and true gives the WGS 84 .prj checked below.
        Export.Write_poly_shape_file(Track, output, Dt, TimeSpan.FromSeconds(30), true);

        string[][] shapes = ReadShapes(output + ".shp");
        Assert.Equal(3, shapes.Length);
        // Fix 3 is closer than freq and skipped. The window ends at the first fix at or after 12:05.
        Assert.Equal(Vertices(0, 1, 2, 4, 5, 6), shapes[0]);
        // The next segment starts at the last vertex of the one before and ends at the gap.
        Assert.Equal(Vertices(6, 7, 8), shapes[1]);
        Assert.Equal(Vertices(11)[0], shapes[2].Last());
        // Day 153 is 1 June 2020, since 31 + 29 + 31 + 30 + 31 = 152 days precede it in that leap
        // year; each row holds a segment's first and last fix times.
        Assert.Equal(new[] {
            new[] { "StartTime", "EndTime" },
            new[] { "153 12:00:00", "153 12:05:00" },
            new[] { "153 12:05:00", "153 12:07:00" },
            new[] { "153 12:20:00", "153 12:22:00" },
        }, ReadDbf(output + ".dbf"));
        Assert.Equal(Wgs84, File.ReadAllText(output + ".prj"));

        // A segment length of 0 leaves no room for a second vertex: no segment, and the export ends.
        Assert.True(Task.Run(() => Export.Write_poly_shape_file(Track, output, TimeSpan.Zero, TimeSpan.Zero, true)).Wait(10000));
        Assert.Empty(ReadShapes(output + ".shp"));
    }

    [Fact]
    public void PointWritesEveryFixWithItsTimeAndPosition()
    {
        Export.Write_point_shape_file(Track, output, Dt, TimeSpan.Zero, false);

        // A spacing of zero keeps every fix, fix 3 included: twelve single-vertex records in track
        // order.
        Assert.Equal(Vertices(Enumerable.Range(0, Track.Length).ToArray()), ReadShapes(output + ".shp").Select(shape => shape.Single()));
        Assert.Equal(new[] { new[] { "Time", "Latitude", "Longitude" } }.Concat(Track.Select(fix => new[] {
            "153 " + fix.time.ToString("HH:mm:ss"), fix.latitude.ToString("F8"), fix.longitude.ToString("F8") })),
            ReadDbf(output + ".dbf"));
        // With false the .prj holds the NAD 27 text instead.
        Assert.Equal(Nad27, File.ReadAllText(output + ".prj"));
    }

    [Fact]
    public void DbfWritesTheDateFieldsOfEachKeptFix()
    {
        Export.Write_dbf_file(Track, output, Dt, TimeSpan.FromSeconds(30));

        // Fix 3 comes 10 s after fix 2, under the 30 s spacing, so eleven records remain.
        Navigation[] kept = Track.Where((fix, i) => i != 3).ToArray();
        // Minute and second are unpadded integers; fix 4, for example, gives 3 and 0.
        Assert.Equal(new[] { new[] { "Year", "Julian Day", "Hour", "Minute", "Second", "Latitude", "Longitude" } }.Concat(kept.Select(fix => new[] {
            "2020", "153", "12", fix.time.Minute.ToString(), fix.time.Second.ToString(), fix.latitude.ToString("F8"), fix.longitude.ToString("F8") })),
            ReadDbf(output + ".dbf"));
        // Only the DBF is written, with no geometry file beside it.
        Assert.False(File.Exists(output + ".shp"));
    }

    [Fact]
    public void TypingAnExactCodeSelectsThatExpedition()
    {
        Main nav = new Main { expeditions = new[] {
            new Expedition { EXPED_CD = "EX1", EXPED_YEAR = 2020, EXPED_VEHICLE_NAME = "RVOne", DATUM = "NAD83", NAVIGATION = Track },
            new Expedition { EXPED_CD = "EX2", EXPED_YEAR = 2021, EXPED_VEHICLE_NAME = "RVTwo", DATUM = "NAD27", NAVIGATION = Track },
        } };
        using (Export export = new Export(nav))
        {
            ComboBox combo = (ComboBox)export.Controls.Find("comboBox1", true).Single();
            Label info = (Label)export.Controls.Find("label_exped_info", true).Single();

            // A full code selects the matching item and fills the label from that expedition.
            combo.Text = "EX2";
            Assert.Equal(1, combo.SelectedIndex);
            Assert.Equal(" Year  =>2021 Vehicle =>RVTwo Datum => NAD27", info.Text);

            // EX matches both codes only as a prefix, so the selection and the label stay on EX2.
            combo.Text = "EX";
            Assert.Equal(1, combo.SelectedIndex);
            Assert.Equal(" Year  =>2021 Vehicle =>RVTwo Datum => NAD27", info.Text);
        }
    }

    public void Dispose()
    {
        // The pattern matches the base name with any extension, so every companion file the
        // writers made is removed.
        foreach (string file in Directory.GetFiles(Path.GetTempPath(), Path.GetFileName(output) + ".*"))
        {
            File.Delete(file);
        }
    }

    static string[] Vertices(params int[] fixes)
    {
        // Longitude first as X, then latitude as Y, in the same default double formatting
        // ReadShapes uses, so equal points give equal strings; fix 1 gives "-71 41".
        return fixes.Select(i => Track[i].longitude + " " + Track[i].latitude).ToArray();
    }

    // The .shp layout: a 100-byte file header, then for each record an 8-byte record header and
    // the shape type; a polyline then has its box, part and point counts and part starts.
    static string[][] ReadShapes(string file)
    {
        List<string[]> shapes = new List<string[]>();
        using (BinaryReader reader = new BinaryReader(File.OpenRead(file)))
        {
            reader.BaseStream.Seek(100, SeekOrigin.Begin);
            // Reads records up to the end of the stream; a file with only its header gives no
            // shapes.
            while (reader.BaseStream.Position < reader.BaseStream.Length)
            {
                // Record number and content length, which are not needed.
                reader.ReadBytes(8);
                // Any shape type other than 3 is read as one point: the type, then X and Y.
                int points = 1;
                if (reader.ReadInt32() == 3)
                {
                    // Polyline: the 32-byte box is four doubles, and the part starts are skipped,
                    // so the points of every part come out as one flat list.
                    reader.ReadBytes(32);
                    int parts = reader.ReadInt32();
                    points = reader.ReadInt32();
                    reader.ReadBytes(4 * parts);
                }
                // ToArray runs the lambdas in order, and each reads X before Y because C#
                // evaluates the operands left to right.
                shapes.Add(Enumerable.Range(0, points).Select(i => reader.ReadDouble() + " " + reader.ReadDouble()).ToArray());
            }
        }
        return shapes.ToArray();
    }

    // The field names, then each record's values as text.
    static string[][] ReadDbf(string file)
    {
        IntPtr dbf = DBFOpen(file, "rb");
        int fields = DBFGetFieldCount(dbf);
        List<string[]> rows = new List<string[]>();
        rows.Add(Enumerable.Range(0, fields).Select(field => {
            StringBuilder name = new StringBuilder(12);
            // Null width and decimals pointers are left unfilled, since only the name is wanted.
            DBFGetFieldInfo(dbf, field, name, IntPtr.Zero, IntPtr.Zero);
            return name.ToString();
        }).ToArray());
        for (int record = 0; record < DBFGetRecordCount(dbf); record++)
        {
            /// <summary>
            /// Values are read as text and trimmed of the padding DBF fields carry, so numbers come
            /// back as the digits the file stores.
            /// </summary>
            rows.Add(Enumerable.Range(0, fields).Select(field => Marshal.PtrToStringAnsi(DBFReadStringAttribute(dbf, record, field)).Trim()).ToArray());
        }
        DBFClose(dbf);
        return rows.ToArray();
    }

    /// <summary>
    /// Reading functions of the same libshp the writers use, declared here with plain IntPtr
    /// handles.
    /// </summary>
    [DllImport("libshp.so.2")] static extern IntPtr DBFOpen(string pszDBFFile, string pszAccess);
    [DllImport("libshp.so.2")] static extern int DBFGetFieldCount(IntPtr hDBF);
    [DllImport("libshp.so.2")] static extern int DBFGetFieldInfo(IntPtr hDBF, int iField, StringBuilder pszFieldName, IntPtr pnWidth, IntPtr pnDecimals);
    [DllImport("libshp.so.2")] static extern int DBFGetRecordCount(IntPtr hDBF);
    [DllImport("libshp.so.2")] static extern IntPtr DBFReadStringAttribute(IntPtr hDBF, int iShape, int iField);
    [DllImport("libshp.so.2")] static extern void DBFClose(IntPtr hDBF);
}
