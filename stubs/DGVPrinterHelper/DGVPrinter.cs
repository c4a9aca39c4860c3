// Stand-in for DGVPrinter (DGVPrinterHelper), which no package registry serves. Only the members the project calls,
// written from its callers: a printer is a device, so this is a plain stand-in whose one call shows a print preview of
// a DataGridView (title, subtitle, header row, rows over as many pages as needed, footer, page numbers), from which
// the user may print (PrintPreviewDialog); with no printer installed, the same pages are shown as images.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace DGVPrinterHelper
{
    public class DGVPrinter
    {
        public DGVPrinter()
        {
            PageNumbers = true;
            PorportionalColumns = true;
            HeaderCellAlignment = StringAlignment.Near;
        }

        public string Title { get; set; }

        /// <summary>Printed under the title, formatted with SubTitleFormatFlags.</summary>
        public string SubTitle { get; set; }

        public StringFormatFlags SubTitleFormatFlags { get; set; }

        /// <summary>Prints "Page n" on each page: under the title when PageNumberInHeader, else at the bottom.</summary>
        public bool PageNumbers { get; set; }

        public bool PageNumberInHeader { get; set; }

        /// <summary>Widens or narrows the columns (in their proportions) to the printable width; else the grid's widths.</summary>
        public bool PorportionalColumns { get; set; }

        public StringAlignment HeaderCellAlignment { get; set; }

        /// <summary>Printed at the bottom of each page, FooterSpacing points below the last row.</summary>
        public string Footer { get; set; }

        public float FooterSpacing { get; set; }

        /// <summary>Shows a print preview of the grid's visible columns and rows.</summary>
        public void PrintPreviewDataGridView(DataGridView dgv)
        {
            if (dgv == null) throw new ArgumentNullException("dgv");
            var columns = dgv.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            var rows = dgv.Rows.Cast<DataGridViewRow>().Where(r => r.Visible && !r.IsNewRow)
                .Select(r => columns.Select(c => Convert.ToString(r.Cells[c.Index].FormattedValue)).ToArray()).ToList();
            var headers = columns.Select(c => c.HeaderText).ToArray();
            var widths = columns.Select(c => (float)c.Width).ToArray();

            string name = (Title ?? dgv.Name).Trim();
            if (PrinterSettings.InstalledPrinters.Count == 0)
            {
                ShowPages(name, dgv.FindForm(), dgv.Font, headers, widths, rows);
                return;
            }
            using (var document = new PrintDocument { DocumentName = name })
            using (var preview = new PrintPreviewDialog { Document = document, Width = 900, Height = 700 })
            {
                int next = 0, page = 0;
                document.BeginPrint += (s, e) => { next = 0; page = 0; };
                document.PrintPage += (s, e) =>
                {
                    next = PrintPage(e.Graphics, e.MarginBounds, dgv.Font, headers, widths, rows, next, ++page);
                    e.HasMorePages = next < rows.Count;
                };
                preview.ShowDialog(dgv.FindForm());
            }
        }

        /// <summary>
        /// Without any printer installed (Mono's print preview then refuses to work) the pages are drawn on A4 images
        /// (1/100 inch units, one-inch margins, as a printer page) and shown one under the other.
        /// </summary>
        private void ShowPages(string name, Form owner, Font font, string[] headers, float[] widths, List<string[]> rows)
        {
            var pages = new List<Bitmap>();
            int next = 0;
            do
            {
                var image = new Bitmap(827, 1169);
                image.SetResolution(100, 100);
                using (Graphics g = Graphics.FromImage(image))
                {
                    g.Clear(Color.White);
                    next = PrintPage(g, new Rectangle(100, 100, 627, 969), font, headers, widths, rows, next, pages.Count + 1);
                }
                pages.Add(image);
            } while (next < rows.Count);

            using (var form = new Form { Text = name, Width = 900, Height = 750, StartPosition = FormStartPosition.CenterScreen })
            {
                var view = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown,
                                                 WrapContents = false, BackColor = SystemColors.AppWorkspace };
                foreach (var image in pages)
                    view.Controls.Add(new PictureBox { Image = image, Size = image.Size, Margin = new Padding(20) });
                form.Controls.Add(view);
                form.ShowDialog(owner);
            }
            pages.ForEach(p => p.Dispose());
        }

        /// <summary>Draws one page from row 'first' on; returns the first row left for the next page.</summary>
        private int PrintPage(Graphics g, RectangleF area, Font font, string[] headers, float[] widths, List<string[]> rows,
                              int first, int page)
        {
            float y = area.Top;

            using (var titleFont = new Font(font.FontFamily, 14, FontStyle.Bold))
            using (var boldFont = new Font(font, FontStyle.Bold))
            using (var centered = new StringFormat { Alignment = StringAlignment.Center })
            using (var subFormat = new StringFormat(SubTitleFormatFlags) { Alignment = StringAlignment.Center })
            using (var headerFormat = new StringFormat(StringFormatFlags.NoWrap) { Alignment = HeaderCellAlignment, LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter })
            using (var cellFormat = new StringFormat(StringFormatFlags.NoWrap) { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter })
            {
                y = DrawText(g, Title, titleFont, area, y, centered);
                y = DrawText(g, SubTitle, font, area, y, subFormat);
                if (PageNumbers && PageNumberInHeader)
                    y = DrawText(g, "Page " + page, font, area, y, centered);
                y += 4;

                float scale = PorportionalColumns || widths.Sum() > area.Width ? area.Width / Math.Max(1, widths.Sum()) : 1;
                float[] cellWidths = widths.Select(w => w * scale).ToArray();
                float rowHeight = font.GetHeight(g) + 6;
                float headerHeight = rowHeight;

                // Room at the bottom for the footer and the page number.
                float bottom = area.Bottom;
                if (!string.IsNullOrEmpty(Footer)) bottom -= font.GetHeight(g) + FooterSpacing;
                if (PageNumbers && !PageNumberInHeader) bottom -= font.GetHeight(g);

                DrawRow(g, headers, cellWidths, area.Left, y, headerHeight, boldFont, headerFormat, Brushes.Gainsboro);
                y += headerHeight;
                int next = first;
                while (next < rows.Count && (y + rowHeight <= bottom || next == first))
                {
                    DrawRow(g, rows[next++], cellWidths, area.Left, y, rowHeight, font, cellFormat, null);
                    y += rowHeight;
                }

                y += FooterSpacing;
                y = DrawText(g, Footer, font, area, y, centered);
                if (PageNumbers && !PageNumberInHeader)
                    DrawText(g, "Page " + page, font, area, Math.Max(y, area.Bottom - font.GetHeight(g)), centered);
                return next;
            }
        }

        private static float DrawText(Graphics g, string text, Font font, RectangleF area, float y, StringFormat format)
        {
            if (string.IsNullOrEmpty(text)) return y;
            SizeF size = g.MeasureString(text, font, (int)area.Width, format);
            g.DrawString(text, font, Brushes.Black, new RectangleF(area.Left, y, area.Width, size.Height), format);
            return y + size.Height;
        }

        private static void DrawRow(Graphics g, string[] cells, float[] widths, float x, float y, float height,
                                    Font font, StringFormat format, Brush background)
        {
            for (int i = 0; i < cells.Length; i++)
            {
                var cell = new RectangleF(x, y, widths[i], height);
                if (background != null) g.FillRectangle(background, cell);
                g.DrawRectangle(Pens.Gray, cell.X, cell.Y, cell.Width, cell.Height);
                cell.Inflate(-3, 0);
                g.DrawString(cells[i], font, Brushes.Black, cell, format);
                x += widths[i];
            }
        }
    }
}
