/*
 * Paints horizontal menu separators as an indigo band crossed by three one-pixel lines in
 * darkening blues and black. Vertical separators and items that are not separators fall back to
 * the professional renderer.
 */
using System.Windows.Forms;
using System.Drawing;

public class MyMenuRenderer : ToolStripProfessionalRenderer
{
    protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
    {
        Pen p;
        
        if (e.Vertical  || !(e.Item is ToolStripSeparator))
        {
            base.OnRenderSeparator(e);
        }
        else
        {
            SolidBrush b = new SolidBrush(Color.Indigo);
            e.Graphics.FillRectangle(b,0,0, e.Item.Size.Width, e.Item.Size.Height); b.Dispose();

            // The lines run on rows 2 to 4, from x = 5 to ten pixels short of the item width.
            p = new Pen(Color.MidnightBlue); e.Graphics.DrawLine(p, 5, 2, e.Item.Size.Width-10, 2); p.Dispose();
            p = new Pen(Color.DarkSlateBlue); e.Graphics.DrawLine(p, 5, 3, e.Item.Size.Width-10 , 3); p.Dispose();
            p = new Pen(Color.Black);      e.Graphics.DrawLine(p, 5, 4, e.Item.Size.Width-10 , 4); p.Dispose();
        }
    }
}
