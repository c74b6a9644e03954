/*
 * Holds one layer entry, an earthiness text and a thickness, as a plain managed object. It is
 * either built by callers or copied once from a native record. After the copy, edits to it are not
 * sent back to native code.
 */
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.Colors;
using Autodesk.AutoCAD.GraphicsInterface;

namespace GARLETOR.Circuitry
{
	public sealed class DelaminateEarthinessInfo
	{
		/// <summary>
		/// Fills an existing instance. The text is taken by reading the pointer stored at the
		/// address Module1 returns and copying characters up to the first null terminator.
		/// </summary>
		internal unsafe static void ConvertFrom(CDelaminateEarthinessInfo* info, DelaminateEarthinessInfo pInfo)
		{
			pInfo.m_thickness = Module1.EarthinessInfoThickness(info);
			char* chr = (char*)*(long*)Module1.EarthinessInfoEarthiness(info);
			pInfo.m_earthiness = new string(chr);
		}
		private double m_thickness;

		private string m_earthiness;

	#region Public Constructor
		/// <summary>
		/// Stores the arguments as given, so a null earthiness stays null.
		/// </summary>
		public DelaminateEarthinessInfo(string earthiness, double thickness)
		{
			m_earthiness = earthiness;
			m_thickness = thickness;
		}
	
		/// <summary>
		/// Leaves thickness at its default of 0 and sets earthiness to an empty string rather than
		/// null.
		/// </summary>
		public DelaminateEarthinessInfo()
		{
			m_earthiness = "";
		}

		#endregion Public Constructor

	#region Internal Constructor

		internal unsafe DelaminateEarthinessInfo(CDelaminateEarthinessInfo* info)
		{
			ConvertFrom(info, this);
		}
		#endregion Internal Constructor

		#region Public Properties
	
		public double Thickness
		{
			get
			{
				return m_thickness;
			}
			set
			{
				m_thickness = value;
			}
		}
		
		public string Earthiness
		{
			get
			{
				return m_earthiness;
			}
			set
			{
				m_earthiness = value;
			}
		}

		#endregion Public Properties

	}
}
