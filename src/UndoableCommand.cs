namespace FastColoredTextBoxNS
{
    /// <summary>
    /// A command that can be executed, undone and executed again (redo) on a text source.
    /// </summary>
    public abstract class UndoableCommand
    {
        protected TextSource ts;

        public UndoableCommand(TextSource ts)
        {
            this.ts = ts;
        }

        public abstract void Execute();

        public abstract void Undo();

        public abstract UndoableCommand Clone();

        protected abstract void OnTextChanged(bool invert);
    }
}
