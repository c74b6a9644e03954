/*
 * Builds a two-way index between the blocks of the working drawing and the link entities attached
 * to them, then lists every way from one block to another by a depth-first walk over that index.
 * LoadInfo must run first: it fills both dictionaries, which GetAllPathBetweenTwoBlock and Walk
 * only read, and Dispose empties them. Each path found alternates block, link, block, and so on,
 * beginning with the start block and ending with the end block, and never holds the same id twice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace GARLETOR.Circuitry
{
	// The ways between two blocks of the working drawing: a block, a link attached to it, the next block that
	// link is attached to, and so on. Blocks and links are the entities of the classes LoadInfo is given.
	internal sealed class BlockLinkTool : IDisposable
	{
		/// <summary>
		/// Block id to the attached entities of that block that derive from one of the link
		/// classes; only blocks that passed LoadInfo's checks have an entry.
		/// </summary>
		private readonly Dictionary<ObjectId, List<ObjectId>> m_blockLinks = new Dictionary<ObjectId, List<ObjectId>>();
		/// <summary>
		/// Reverse index from a link id to each block that lists that link in m_blockLinks, so Walk
		/// can step from a link to the blocks on its other side.
		/// </summary>
		private readonly Dictionary<ObjectId, List<ObjectId>> m_linkBlocks = new Dictionary<ObjectId, List<ObjectId>>();

		public bool LoadInfo(RXClass classBlock, RXClass[] pLink)
		{
			// Any null argument or null class in the array makes LoadInfo return false before it
			// reads any object, leaving both dictionaries unchanged.
			if (classBlock == null || pLink == null || pLink.Contains(null))
			{
				return false;
			}
			foreach (ObjectId id in HostApplicationServices.WorkingDatabase.ObjectIds)
			{
				// Skips ids whose class does not derive from classBlock, and ids whose object does
				// not open as a DBBlockReferenceEx.
				if (!id.ObjectClass.IsDerivedFrom(classBlock) || !(id.GetObject(OpenMode.ForRead) is DBBlockReferenceEx block))
				{
					continue;
				}
				// Keeps attached ids that still have a database and whose class derives from at
				// least one of the link classes; the list may be empty.
				List<ObjectId> links = block.AttachEntityArray.Where(l => l.Database != null && pLink.Any(c => l.ObjectClass.IsDerivedFrom(c))).ToList();
				m_blockLinks[id] = links;
				foreach (ObjectId link in links)
				{
					// A link's block list is created the first time the link is seen, so a link
					// shared by two blocks ends up listing both of them.
					if (!m_linkBlocks.TryGetValue(link, out List<ObjectId> blocks))
					{
						m_linkBlocks[link] = blocks = new List<ObjectId>();
					}
					blocks.Add(id);
				}
			}
			return true;
		}

		/// <summary>
		/// Returns an empty list when the blocks are not connected, and also when idStart equals
		/// idEnd, because Walk never steps onto a block that is already on the path.
		/// </summary>
		public List<List<ObjectId>> GetAllPathBetweenTwoBlock(ObjectId idStart, ObjectId idEnd)
		{
			List<List<ObjectId>> paths = new List<List<ObjectId>>();
			// The path is seeded with the start block; Walk grows and shrinks this one list in
			// place and stores copies of it.
			Walk(new List<ObjectId> { idStart }, idEnd, paths);
			return paths;
		}

		private void Walk(List<ObjectId> path, ObjectId idEnd, List<List<ObjectId>> paths)
		{
			// The last entry is always a block, because Walk pushes a link and a block as a pair.
			ObjectId block = path[path.Count - 1];
			// A block that LoadInfo did not index has no links, so the branch ends here.
			if (!m_blockLinks.TryGetValue(block, out List<ObjectId> links))
			{
				return;
			}
			foreach (ObjectId link in links.Where(l => !path.Contains(l)))
			{
				// The lookup cannot miss, since every link in m_blockLinks was also added to
				// m_linkBlocks. Example: links L1 joining A–B and L2 joining B–C give, from A to
				// C, the path A, L1, B, L2, C.
				foreach (ObjectId next in m_linkBlocks[link].Where(b => !path.Contains(b)))
				{
					path.Add(link);
					path.Add(next);
					// On reaching the end block a copy is stored and the walk does not go past it.
					if (next == idEnd)
					{
						paths.Add(new List<ObjectId>(path));
					}
					else
					{
						Walk(path, idEnd, paths);
					}
					// Removes the link and block pushed above, so the path is back to its state on
					// entry before the next candidate is tried.
					path.RemoveRange(path.Count - 2, 2);
				}
			}
		}

		public void Dispose()
		{
			m_blockLinks.Clear();
			m_linkBlocks.Clear();
		}
	}
}
