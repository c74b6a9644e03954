/*
 * Plain value holder for the road surface over a duct, holding surface type, thickness, length,
 * area and a by-area flag; it performs no calculation.
 */
namespace GARLETOR.Circuitry
{
	/// <summary>
    /// 此类封装了管道上的路面信息。
    /// </summary>
	public sealed class RoadSurfaceData
	{
		private string m_strRoadFaceType;
		private bool m_bCalByArea;
		private double m_dRoadFaceThick;
		private double m_dRoadFaceLength;
		private double m_dRoadFaceArea;

		public RoadSurfaceData()
		{
            // An entry that is never filled keeps type "无" (none) with zero thickness, length and
            // area.
            m_strRoadFaceType = "无";
			m_bCalByArea = false;
			m_dRoadFaceThick = 0.0;
			m_dRoadFaceLength = 0.0;
			m_dRoadFaceArea = 0.0;
		}
		public string RoadFaceType
		{
			get
			{
				return m_strRoadFaceType;
			}
			set
			{
				m_strRoadFaceType = value;
			}
		}
		/// <summary>
		/// Only stored here; nothing in this class ties it to choosing RoadFaceArea over
		/// RoadFaceLength.
		/// </summary>
		public bool CalByArea
		{
			get
			{
				return m_bCalByArea;
			}
			set
			{
				m_bCalByArea = value;
			}
		}

		public double RoadFaceThick
		{
			get
			{
				return m_dRoadFaceThick;
			}
			set
			{
				m_dRoadFaceThick = value;
			}
		}

		public double RoadFaceLength
		{
			get
			{
				return m_dRoadFaceLength;
			}
			set
			{
				m_dRoadFaceLength = value;
			}
		}

		public double RoadFaceArea
		{
			get
			{
				return m_dRoadFaceArea;
			}
			set
			{
				m_dRoadFaceArea = value;
			}
		}
	}
}
