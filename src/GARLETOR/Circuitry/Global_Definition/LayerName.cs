/*
 * Holds the layer names, as Chinese strings, under which drawing entities of a telecom line
 * project are grouped: pole lines, fiber and copper cables, ducts and manholes, markings and
 * tables. The fields are static readonly rather than const, so callers read the value at run time
 * and a changed name takes effect without recompiling them.
 */
namespace GARLETOR.Circuitry
{
	public static class LayerName
	{
		/// <summary>
		/// Layer for utility poles; the fields that follow cover suspension strands, pole links,
		/// guy wires and other pole-line items.
		/// </summary>
		public static readonly string layer_POLE = "电杆";

		public static readonly string layer_MESSENGER = "吊线";

		public static readonly string layer_POLELINKLINE = "电杆连接线";

		public static readonly string layer_MARKMESSENGER = "吊线引线标注";

		public static readonly string layer_WALLMESSENGER = "墙壁吊线";

		public static readonly string layer_WALLMESSENGERBRACKET = "墙壁吊线支架";

		public static readonly string layer_POLEROOTFIXATION = "电杆根部加固";

		public static readonly string layer_POLEATTACH = "杆路附属装置";

		public static readonly string layer_STAYBAR = "撑杆";

		public static readonly string layer_STAYWIRE = "拉线";

		public static readonly string layer_MESSENGERKINK = "吊线结";

		public static readonly string layer_ASSISTMESSENGER = "辅助吊线";

		/// <summary>
		/// Fiber-optic cable layers start here; copper cable has a parallel set from layer_CABLE
		/// on, with a separate name for each.
		/// </summary>
		public static readonly string layer_FIBERCABLE = "光缆";

		public static readonly string layer_FIBERSPLICECASE = "光缆接头盒";

		public static readonly string layer_FIBERSLINKBOX = "光交接箱";

		public static readonly string layer_FIBERSDISBOX = "光分线箱";

		public static readonly string layer_FIBERPROTECTION = "埋式光缆保护";

		public static readonly string layer_FIBERDEFEND = "埋式光缆防护";

		public static readonly string layer_FIBEREXCAVATEROAD = "埋式光缆路面开挖";

		public static readonly string layer_FIBERUNEARTH = "光缆出土";

		public static readonly string layer_FIBERPLATE = "光缆盘留";

		public static readonly string layer_SUBPIPE = "穿放子管";

		public static readonly string layer_CABLEMANHOLE = "缆人孔";

		public static readonly string layer_PIPEHOLE = "管孔";

		public static readonly string layer_PIPEHOLEMARK = "管孔标注";

		public static readonly string layer_CABLE = "电缆";

		public static readonly string layer_CABLESPLICE = "电缆接续";

		public static readonly string layer_VALVE = "气门";

		public static readonly string layer_AIRBLOCK = "气塞";

		public static readonly string layer_CABLELINKBOX = "交接箱";

		public static readonly string layer_CABLEDISBOX = "分线箱";

		public static readonly string layer_CABLEPROTECTION = "埋式电缆保护";

		public static readonly string layer_CABLEDEFEND = "埋式电缆防护";

		public static readonly string layer_TUBEORIFICECABLE = "管孔电缆";

		public static readonly string layer_CABLEEXCAVATEROAD = "埋式电缆路面开挖";

		public static readonly string layer_CABLEUNEARTH = "电缆出土";

		public static readonly string layer_BURROW = "打洞";

		public static readonly string layer_SUPPORTONWALL = "墙装支承物";

		public static readonly string layer_COVEREDWIREPLASTICCHANNELSLAB = "皮线塑料槽板";

		public static readonly string layer_LIFTINGPIPE = "引上管";

		public static readonly string layer_BREASTBOARD = "挡土板";

		public static readonly string layer_FIBERLIFTINGPIPE = "光缆引上管";

		/// <summary>
		/// Duct layers start here, with manholes, clustered ducts, sections and road-surface
		/// excavation.
		/// </summary>
		public static readonly string layer_PIPE = "管道";

		public static readonly string layer_MANHOLE = "人孔";

		public static readonly string layer_CLUSTEREDPIPE = "集束管道";

		public static readonly string layer_PIPEVSECTION = "管道纵断面图";

		public static readonly string layer_PIPEHSECTION = "管道横断面图";

		public static readonly string layer_PIPEEXCAVATEROAD = "管道路面开挖";

		/// <summary>
		/// Layers for demolition and replacement marks and other annotations.
		/// </summary>
		public static readonly string layer_BACKOUT = "拆除标记";

		public static readonly string layer_REPLACE = "更换标记";

		public static readonly string layer_OTHERMARK = "其它标注";

		public static readonly string layer_CABLEMANHOLEPUMPWATER = "布缆人孔抽水";

		public static readonly string layer_PIPEMANHOLEPUMPWATER = "管沟人孔抽水";

		public static readonly string layer_ROADELEVATION = "路况高程点";

		public static readonly string layer_MUNICIPALPIPE = "市政管道";

		public static readonly string layer_MANHOLEBURROW = "人孔壁开窗口";

		public static readonly string layer_PIPECITEDON = "管道引上点";

		/// <summary>
		/// Differs from layer_PIPEVSECTION only by lacking its last character, so it names a
		/// separate layer; a lookup by one name won't find entities on the other.
		/// </summary>
		public static readonly string layer_PIPE_VSECTION = "管道纵断面";

		public static readonly string layer_GPSMARK = "GPS标注";

		/// <summary>
		/// Layer for the workload table.
		/// </summary>
		public static readonly string layer_WORKLOADTABLE = "工程量表";
	}
}
