/*
 * Records the editor's bookmark line indices as an undoable command. The first Execute snapshots
 * them, and Undo or any later Execute clears the bookmarks and re-adds that snapshot.
 */
using System.Collections.Generic;
using System.Linq;
namespace FastColoredTextBoxNS
{
	public class BookmarkCommand : UndoableCommand
	{
		private List<int> _BookmarkState = new List<int>();
		
		public BookmarkCommand(TextSource ts) : base(ts)
		{
		}
		
		public override void Execute()
		{
			// An empty snapshot cannot be told apart from no snapshot, so while there are no
			// bookmarks, each Execute captures again instead of restoring.
			if (_BookmarkState.Count == 0)
			{
				this._BookmarkState.AddRange(
					from b in this.ts.CurrentTB.Bookmarks
					select b.LineIndex);
			}
			else
			{
				this.ts.CurrentTB.Bookmarks.Clear();
				foreach (int index in this._BookmarkState)
				{
					this.ts.CurrentTB.Bookmarks.Add(index);
				}
			}
		}
		
		protected override void OnTextChanged(bool invert)
		{
		}
		
		public override void Undo()
		{
			this.ts.CurrentTB.Bookmarks.Clear();
			foreach (int index in this._BookmarkState)
			{
				this.ts.CurrentTB.Bookmarks.Add(index);
			}
		}
		
		public override UndoableCommand Clone()
		{
			BookmarkCommand command = new BookmarkCommand(this.ts);
			if (this._BookmarkState != null)
			{
				// The list is copied, so the clone's snapshot stays independent of this command's.
				command._BookmarkState = new List<int>(this._BookmarkState);
			}
			return command;
		}
	}
}
