/*
 * Event data reporting which of four undo/redo actions occurred and whether it was grouped; the
 * constructor fixes both values, and handlers can only read them.
 */
using System;

namespace FastColoredTextBoxNS
{
    public class UndoRedoEventArgs: EventArgs
    {
        public enum UndoRedoAction
        {
            UNDO_ADDED,
            UNDO_HANDLED,
            REDO_HANDLED,
            UNDO_REDO_CLEARED
        }
        public UndoRedoAction Action { get; private set; }
        public bool IsGrouped { get; private set; }
        public UndoRedoEventArgs(UndoRedoAction Action, bool IsGrouped)
        {
            this.Action = Action;
            this.IsGrouped = IsGrouped;
        }
    }
}
