using System.Windows.Forms;

namespace Nabu
{
    /// <summary>
    /// Hands Enter to keyPressedEvent instead of moving to the next row, also while a cell is
    /// being edited.
    /// </summary>
    public class TranslationsGrid : DataGridView
    {
        public delegate void KeyPressed(Keys key);

        public event KeyPressed keyPressedEvent;

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Enter && keyPressedEvent != null)
            {
                keyPressedEvent(keyData);
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }
    }
}
