using SSVParseLib;
namespace Privaro.CYSARIO.VSRTE.CodeServices.VB.Parser {
/// <summary>
/// Lookup tables for a generated bottom-up parser; holds data only.
/// </summary>
internal class VBYaccTable: SSYaccTable {
private int[] m_prodData;
private int[] m_rowData;
}
}
