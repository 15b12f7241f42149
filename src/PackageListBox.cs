using System.Drawing;
using System.Windows.Forms;

namespace Iconifier
{
	/// <summary>
	/// The list of packages: each item shows the package's name and, below it, its author.
	/// </summary>
	public class PackageListBox : ListBox
	{
		/// <summary>
		/// The selected package, or null when none is selected.
		/// </summary>
		public IconPackage SelectedIconPackage
		{
			get
			{
				return SelectedItem as IconPackage;
			}
		}

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			// The background takes the selection colour when the item is selected.
			e.DrawBackground();

			if (e.Index >= 0 && e.Index < Items.Count)
			{
				IconPackage package = (IconPackage) Items[e.Index];
				bool selected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
				Color color = selected ? SystemColors.HighlightText : ForeColor;
				TextFormatFlags flags = TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
				Rectangle nameBounds = new Rectangle(e.Bounds.X + 4, e.Bounds.Y + 8, e.Bounds.Width - 8, 20);
				Rectangle authorBounds = new Rectangle(e.Bounds.X + 4, e.Bounds.Y + 30, e.Bounds.Width - 8, 18);

				using (Font bold = new Font(Font, FontStyle.Bold))
				{
					TextRenderer.DrawText(e.Graphics, package.Name, bold, nameBounds, color, flags);
				}
				TextRenderer.DrawText(e.Graphics, "by " + package.Author, Font, authorBounds, color, flags);
			}

			e.DrawFocusRectangle();
			base.OnDrawItem(e);
		}
	}
}
