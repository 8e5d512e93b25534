namespace BriveNia.QU.FileIO
{
    /// <summary>
    /// Callback that takes one int and returns nothing.
    /// </summary>
    public delegate void IntInVoidOut(int IntIn);
    /// <summary>
    /// Delegate for processing delimited and fixed files by field.
    /// </summary>
    /// <param name="FieldInfo">Array of field meta data to process.</param>
    /// <param name="Values">Matching array of field values to process.</param>
    /// <returns>True on success; otherwise, returns false.</returns>
    public delegate bool ProcessField(QUField[] FieldInfo, QUString[] Values);

    /// <summary>
    /// Delegate for processing lines from a text input stream.
    /// </summary>
    /// <param name="CurLineNum">Line number being read.</param>
    /// <param name="CurLine">Line read.</param>
    /// <returns>True on success; otherwise, returns false.</returns>
    public delegate bool ProcessLine(int CurLineNum, QUString CurLine);
}
