// A stretch of road surface that a pipe runs under (its pipe keeps them in order along it).
internal unsafe struct CRoadSurfaceData
{
    public char* roadFaceType;
    /// <summary>
    /// The fields keep sequential layout, so reordering them moves their offsets.
    /// </summary>
    public bool calByArea;
    public double roadFaceThick;
    public double roadFaceLength;
    public double roadFaceArea;
}
