// Stand-in for the shapelib library that the original program had built in: the shapefile and
// DBF functions that Export.cs calls, bound to Debian's libshp2 (libshp.so.2), which does all the
// writing.
using System.Runtime.InteropServices;

/// <summary>
/// An empty struct here, unlike shapelib's SHPInfo, which holds the open file's header and state;
/// C# only ever handles it through pointers, so none of those fields can be read.
/// </summary>
public struct SHPInfo { }

public struct DBFInfo { }

public struct SHPObject { }

public enum DBFFieldType { FTString, FTInteger, FTDouble, FTLogical, FTDate, FTInvalid }

public static unsafe class Shapelib
{
    const string Library = "libshp.so.2";

    public const int SHPT_POINT = 1;
    public const int SHPT_ARC = 3;

    [DllImport(Library)] public static extern SHPInfo* SHPCreate(sbyte* pszShapeFile, int nShapeType);
    [DllImport(Library)] public static extern DBFInfo* DBFCreate(sbyte* pszDBFFile);
    [DllImport(Library)] public static extern int DBFAddField(DBFInfo* hDBF, sbyte* pszFieldName, DBFFieldType eType, int nWidth, int nDecimals);
    [DllImport(Library)] public static extern int DBFWriteStringAttribute(DBFInfo* hDBF, int iShape, int iField, sbyte* pszFieldValue);
    [DllImport(Library)] public static extern int DBFWriteDoubleAttribute(DBFInfo* hDBF, int iShape, int iField, double dFieldValue);
    [DllImport(Library)] public static extern int DBFWriteIntegerAttribute(DBFInfo* hDBF, int iShape, int iField, int nFieldValue);
    [DllImport(Library)] public static extern SHPObject* SHPCreateSimpleObject(int nSHPType, int nVertices, double* padfX, double* padfY, double* padfZ);
    [DllImport(Library)] public static extern int SHPWriteObject(SHPInfo* hSHP, int iShape, SHPObject* psObject);
    [DllImport(Library)] public static extern void SHPClose(SHPInfo* hSHP);
    [DllImport(Library)] public static extern void DBFClose(DBFInfo* hDBF);
    [DllImport(Library)] public static extern void SHPDestroyObject(SHPObject* psObject);
}
