/*
 * Renders a form control to a bitmap, cuts the bitmap into page-sized rectangles, and draws one
 * rectangle per printed page. Initialize stores the margin bounds and prepares the control tree
 * for printing: white backgrounds, no scrolling, and grids sized to their rows. CreateImage must
 * run before PageNumbers or PrintPage are used, and ReleaseImage frees the bitmap. In landscape
 * the bitmap is rotated so that slices run along its width. Subclasses choose the split through
 * SplitImageToPages and can decorate pages through DrawPage.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;
using Quataza.UI.Common.Forms;

namespace Quataza.UI.Common.PrintHandlers
{
    public class PrintHandler : Quataza.UI.Common.Interfaces.IPrintHandler
    {
        /// <summary>
        /// Width in image pixels that one page spans across. The base is 865 on the Win32Windows
        /// platform and 830 otherwise, multiplied by the font proportion; for example 830 × 1.1
        /// gives 913.
        /// </summary>
        public float ImageWidth
        {
            get
            {
                if (Environment.OSVersion.Platform == PlatformID.Win32Windows)
                {
                    return 865 * _systemFontProportion;
                }
                else
                {
                    return 830 * _systemFontProportion;
                } 
            }
        }

        public virtual void Initialize(BaseFormControl control, Rectangle pageMarginBounds, float systemFontProportion)
        {
            _systemFontProportion = systemFontProportion;
            _pageMarginBounds = pageMarginBounds;
            _name = control.GetType().Name;
            _formControl = control;
            ConfigureFormControl();
        }

        public virtual void CreateImage()
        { 
            GetImage();
            _pagesSplit = new List<RectangleF>();
            SplitImageToPages();
        }
        
        /// <summary>
        /// Copies the source region that starts at targetX, targetY into a new bitmap of the target
        /// size and the same pixel format. The caller owns the returned bitmap.
        /// </summary>
        public static Bitmap CropImage(Bitmap image, int targetX, int targetY, int targetW, int targetH)
        {
            Bitmap _target = new Bitmap(targetW, targetH, image.PixelFormat);
            using (Graphics g = Graphics.FromImage(_target))
            {
                g.DrawImage(
                    image,
                    new Rectangle(0, 0, targetW, targetH),
                    targetX,
                    targetY,
                    targetW,
                    targetH,
                    GraphicsUnit.Pixel);
            }
            return _target;
        }

        public virtual void ReleaseImage()
        {
            // Only valid after CreateImage. The bitmap stays null until the next CreateImage.
            _image.Dispose();
            _image = null;
        }

        private Bitmap _image;
        private bool _landscape;
        /// <summary>
        /// Pixels repeated between consecutive slices, so content at a cut appears on both pages.
        /// </summary>
        private float _overlapBetweenPages = 2;
        private List<RectangleF> _pagesSplit;
        private Rectangle _pageMarginBounds;
        private string _name;
        private BaseFormControl _formControl;
        private float _systemFontProportion;

        public PrintHandler(bool landscape)
        {
            _landscape = landscape;
        }

        protected virtual void SplitImageToPages()
        {
            SplitImageToPagesBySize(); 
        }

        /// <summary>
        /// Resolves each name by a depth-first search under the form control. An
        /// ApplicationException is thrown for the first name that is not found.
        /// </summary>
        protected void SplitImageToPagesByControl(string[] _controlsOnNewPageNames)
        {
            Control[] controlsOnNewPage = new Control[_controlsOnNewPageNames.Length];
            for(int i = 0; i<_controlsOnNewPageNames.Length; i++)
            {
                controlsOnNewPage[i] = GetControl(_formControl, _controlsOnNewPageNames[i]);
                if(controlsOnNewPage[i] == null)
                {
                    throw new ApplicationException(string.Format("Ne najdem kontrole '{0}'.", _controlsOnNewPageNames[i]));
                }
            }
            SplitImageToPagesByControl(controlsOnNewPage);
        }

        protected void SplitImageToPagesByControl(Control[] controlsOnNewPage)
        {
            float formHeight;
            float imageLength;
            float pageLength;
            // In portrait the page length runs along the image height. With margins of 650×900 and
            // ImageWidth 830, the length is 830 × 900 / 650 ≈ 1149.2, minus the 2-pixel overlap,
            // giving 1147.2.
            if (!_landscape)
            {
                formHeight = _image.Width;
                imageLength = _image.Height;
                float k1 = (float)_pageMarginBounds.Height / (float)_pageMarginBounds.Width;
                pageLength = ImageWidth * k1 - _overlapBetweenPages;
            }
            else
            {
                // In landscape the rotated form's vertical extent runs along the image width. The
                // slice height is ImageWidth divided by the width-to-height ratio; for margins of
                // 900×650 this is 830 / 1.385 ≈ 599.4.
                float k1 = (float)_pageMarginBounds.Width / (float)_pageMarginBounds.Height;
                formHeight = ImageWidth / k1;
                imageLength = _image.Width;
                pageLength = ImageWidth - _overlapBetweenPages;
            }
            
            // The break positions are joined by the image start and end and then sorted. Because
            // of the sort, the order of the controls passed in does not matter.
            List<float> brakes = GetBrakes(controlsOnNewPage, imageLength);
            brakes.Add(0);
            brakes.Add(imageLength);
            brakes.Sort();

            // Any gap longer than a page gets an extra break one page length after its start. The
            // list grows, so the loop reaches each new gap. For example, breaks at 0 and 2500 with
            // a length of 1147.2 gain breaks at 1147.2 and 2294.4, giving three slices.
            for (int i = 0; i < brakes.Count - 1; i++)
            {
                if (brakes[i + 1] - (brakes[i]) > pageLength)
                {
                    brakes.Add(brakes[i] + pageLength);
                    brakes.Sort();
                }
            }

            for (int i = 0; i < brakes.Count - 1; i++)
            {
                RectangleF rectangle;
                float offset = 0;
                // Every slice except the one at 0 starts one overlap earlier and is one overlap
                // longer.
                if (brakes[i] != 0)
                {
                    offset = _overlapBetweenPages;
                }
                if (!_landscape)
                {
                    rectangle = new RectangleF(0, brakes[i] - offset, ImageWidth, brakes[i + 1] - brakes[i] + offset);
                }
                else
                {
                    // Landscape slices take the bottom formHeight rows of the rotated image.
                    rectangle = new RectangleF(brakes[i] - offset, _image.Height - formHeight, brakes[i + 1] - brakes[i] + offset, formHeight);
                }

                _pagesSplit.Add(rectangle);
            }
        }

        /// <summary>
        /// Scales each control's offset from the form's coordinates to image length. For example, a
        /// control at y 600 in a form 1200 tall, with an image length of 2400, breaks at 1200.
        /// </summary>
        private List<float> GetBrakes(Control[] controlsOnNewPage, float imageHeight)
        {
            List<float> result = new List<float>();
            for (int i = 0; i < controlsOnNewPage.Length; i++)
            {
                Control controlsPage = controlsOnNewPage[i];
                int yposition = GetPositionOfControl(controlsPage);
                float difPos = imageHeight * ((float)yposition / (float)_formControl.Height);
                result.Add(difPos);
            }
            return result;
        }

        /// <summary>
        /// Returns the first control in depth-first order whose Name matches, including the start
        /// control itself, or null if there is none.
        /// </summary>
        private Control GetControl(Control parentControl, string controlName)
        {
            if (parentControl.Name == controlName)
            {
                return parentControl;
            }

            foreach (Control control in parentControl.Controls)
            {
                Control c = GetControl(control, controlName);
                if (c != null)
                {
                    return c;
                }
            }
            return null;
        }

        /// <summary>
        /// Adds up Location.Y along the parent chain, stopping before the form control, or at the
        /// top if the control is not inside it.
        /// </summary>
        private int GetPositionOfControl(Control controlOnNewPage)
        {
            int yPositionOfControlOnNewPage = 0;
            for(Control current = controlOnNewPage; current != null && current != _formControl; current = current.Parent)
            {
                yPositionOfControlOnNewPage += current.Location.Y;
            }
            return yPositionOfControlOnNewPage;
        }

        /// <summary>
        /// Cuts fixed steps without looking at controls. For an image 2500 tall and a step of
        /// 1147.2, slices start at 0, 1147.2 and 2294.4, and each is 1149.2 long.
        /// </summary>
        private void SplitImageToPagesBySize()
        {
            if (!_landscape)
            {
                float yk = (float)_pageMarginBounds.Height / (float)_pageMarginBounds.Width;
                float ydif = ImageWidth * yk - _overlapBetweenPages;
                for (float ypos = 0; ypos < _image.Height; ypos += ydif)
                {
                    RectangleF rect = new RectangleF(0, ypos, ImageWidth, ydif + _overlapBetweenPages);
                    _pagesSplit.Add(rect);
                }
            }
            else
            {
                float yk = (float)_pageMarginBounds.Width / (float)_pageMarginBounds.Height;
                float ydif = ImageWidth / yk;
                float xdif = ImageWidth - _overlapBetweenPages;
                for (float xpos = 0; xpos < _image.Width; xpos += xdif)
                {
                    RectangleF rect = new RectangleF(xpos, _image.Height - ydif, xdif + _overlapBetweenPages, ydif);
                    _pagesSplit.Add(rect);
                }
            }
        }

        /// <summary>
        /// Portrait slices are scaled to the margin width, with the height following the slice's
        /// aspect ratio. For example, a slice of 830×1149.2 on margins 650 wide becomes 650×900.
        /// Landscape slices fill the margin height instead.
        /// </summary>
        public virtual void PrintPage(PrintPageEventArgs printPageEventArgs, int pageIndex)
        {
            RectangleF imageRectangle = _pagesSplit[pageIndex];

            float pageProportion;
            RectangleF pageRectangle;
            if (!_landscape)
            {
                pageProportion = (float)imageRectangle.Height / (float)imageRectangle.Width;
                pageRectangle = new RectangleF(printPageEventArgs.MarginBounds.X, printPageEventArgs.MarginBounds.Y,
                    printPageEventArgs.MarginBounds.Width, printPageEventArgs.MarginBounds.Width * pageProportion);
            }
            else
            {
                pageProportion = (float)imageRectangle.Width / (float)imageRectangle.Height;
                pageRectangle = new RectangleF(printPageEventArgs.MarginBounds.X, printPageEventArgs.MarginBounds.Y,
                    printPageEventArgs.MarginBounds.Height * pageProportion, 
                    (float)printPageEventArgs.MarginBounds.Height);
            }
            
            DrawPage(printPageEventArgs.Graphics, _image, pageRectangle, imageRectangle, GraphicsUnit.Pixel, pageIndex);
        }

        /// <summary>
        /// Crops the slice into a temporary bitmap, stretches it into the page rectangle and
        /// disposes it, leaving the source image intact. Slice coordinates are truncated to whole
        /// pixels.
        /// </summary>
        protected virtual void DrawPage(Graphics graphics, Bitmap image, RectangleF pageRectangle, RectangleF imageRectangle, GraphicsUnit graphicsUnit, int pageIndex)
        {
            image = CropImage(image, (int)imageRectangle.X, (int)imageRectangle.Y, (int)imageRectangle.Width, (int)imageRectangle.Height);
            imageRectangle = new RectangleF(0, 0, image.Width, image.Height);
            graphics.DrawImage(image, pageRectangle, imageRectangle, GraphicsUnit.Pixel);
            image.Dispose();
        }

        public virtual int PageNumbers
        {
            get
            {
                return _pagesSplit.Count;
            }
        }

        /// <summary>
        /// AutoSize makes Width and Height cover the whole content, which GetImage then draws. The
        /// whole child tree is configured afterwards.
        /// </summary>
        protected virtual void ConfigureFormControl()
        {
            _formControl.AutoSize = true;
            _formControl.BackColor = Color.White;
            _formControl.VerticalScroll.Visible = false;
            _formControl.HorizontalScroll.Visible = false;
            ConfigureControlRecursive(_formControl);
        }

        private void ConfigureControlRecursive(Control control)
        {
            ConfigureControl(control);
            foreach (Control innerControl in control.Controls)
            {
                ConfigureControlRecursive(innerControl);
            }
        }

        /// <summary>
        /// Buttons and link labels are shrunk to zero size so they take no space in the image.
        /// Every control is re-enabled at the end, so none is drawn in the disabled style.
        /// </summary>
        protected virtual void ConfigureControl(Control control)
        {
            if (control is SilFlowLayoutPanel)
            {
                ((SilFlowLayoutPanel)control).AutoScroll = false;
                ((SilFlowLayoutPanel)control).AutoSize = true;
            }
            else if (control is BaseFormControl)
            {
                ((BaseFormControl)control).AutoScroll = false;

            }
            else if (control is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
            {
                ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)control).BackColor = Color.White;
            }
            else if (control is RadioButton)
            {
                ((RadioButton)control).BackColor = Color.White;
            }
            else if (control is SilYearsData)
            {
                ((SilYearsData)control).BackColor = Color.White;
            }
            else if (control is SilYearsData2)
            {
                ((SilYearsData2)control).BackColor = Color.White;
            }
            else if (control is LinkLabel)
            {
                ((Label)control).AutoSize = false;
                ((Label)control).Size = new Size(0, 0);
            }
            else if (control is Button)
            {
                ((Button)control).Size = new Size(0, 0);
            }
            else if (control is SilGrid)
            {
                // The grid's height is set to the sum of its row heights, plus the header of the
                // first band, plus two cell heights when summaries exist. For example, 5 rows of
                // 20 with a 25 header give 125.
                SilGrid grid = (SilGrid)control;
                
                grid.DisplayLayout.Appearance.BackColor = Color.White;
                int height = 0;
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in grid.Rows)
                {
                    height = height + row.Height;
                }


                height = height + grid.DisplayLayout.Bands[0].Header.GetUIElement().ClipRect.Height;

                grid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
                grid.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.None;
                grid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;

                if (grid.DisplayLayout.Bands[0].Summaries.Count > 0)
                {
                    Infragistics.Win.UltraWinGrid.SummarySettings summarySettings = grid.DisplayLayout.Bands[0].Summaries[0];
                    height = height + 2 * summarySettings.SummaryPositionColumn.CellSizeResolved.Height;
                }
                grid.Height = height;

            }
            
            control.Enabled = true;
        }

        /// <summary>
        /// Draws the control at its current size. Landscape rotates the image 270 degrees
        /// clockwise, so the form's top lies along the image's left edge and its left side along
        /// the bottom.
        /// </summary>
        protected virtual void GetImage()
        {
            Bitmap image;
            {
                image = new Bitmap(_formControl.Width, _formControl.Height);
                _formControl.DrawToBitmap(image, new Rectangle(0, 0, _formControl.Width, _formControl.Height));
                if (_landscape)
                {
                    image.RotateFlip(RotateFlipType.Rotate270FlipNone);
                }
                
            }
            _image = image;
        }

        public string Name
        {
            get
            {
                return _name;
            }
        }
    }
}
