namespace GARLETOR.Circuitry
{
    /// <summary>
    /// 图例映射文件定义。
    /// </summary>
    public static class TypeFileName
    {
		/// <summary>
		/// 电杆图例映射文件
		/// </summary>
		public static readonly string file_TYPEFILE_POLE = "图例映射_电杆.txt";

        /// <summary>
        /// 电杆附属装置图例映射文件
        /// </summary>
        public static readonly string file_TYPEFILE_ANCILLARYDEVICE = "图例映射_电杆附属装置.txt";

        /// <summary>
        /// 电杆根部加固图例映射文件
        /// </summary>
        public static readonly string file_TYPEFILE_ROOTFIXATION = "图例映射_电杆根部加固.txt";

        /// <summary>
        /// 拉线图例映射文件
        /// </summary>
        public static readonly string file_TYPEFILE_STAYWIRE = "图例映射_电杆拉线.txt";

        /// <summary>
        /// 光缆分线箱图例映射文件
        /// </summary>
        public static readonly string file_TYPEFILE_FDISBOX = "图例映射_光缆分线箱.TXT";

        /// <summary>
        /// 电缆分线箱图例映射文件
        /// </summary>
        public static readonly string file_TYPEFILE_CDISBOX = "图例映射_电缆分线箱.TXT";

        /// <summary>
        /// 人孔图例映射文件
        /// </summary>
        public static readonly string file_TYPEFILE_MANHOLE = "图例映射_人孔.txt";

        /// <summary>
        /// 气塞图例映射文件
        /// </summary>
        public static readonly string file_TYPEFILE_CABLEAIRLOCK = "图例映射_电缆气塞.TXT";

        /// <summary>
        /// 气门图例映射文件
        /// </summary>
        public static readonly string file_TYPEFILE_CABLEVALVE = "图例映射_电缆气门.TXT";

        /// <summary>
        /// 电缆接续图例映射文件
        /// </summary>
        public static readonly string file_TYPEFILE_CABLESPLICE = "图例映射_电缆接续.TXT";
    }
}
