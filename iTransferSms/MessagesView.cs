/*
 * Draws a list of messages as a chat transcript. Each message gets a centred date line, then a
 * bubble image sized around its wrapped text: incoming messages sit on the left and all others on
 * the right. Setting Messages or Search triggers a repaint. The paint handler lays out messages
 * top to bottom and then sets the control's Height to fit them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Text;
using IPod;
using Message = IPod.Message;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

namespace iTransferSms
{
    public class MessagesView : UserControl
    {
        private IContainer components = null;
        /// <summary>
        /// Both images are loaded once from embedded resources when the type initializes, and every
        /// instance shares them.
        /// </summary>
        public static readonly Image ImageReceive = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("iTransferSms.res.sms1.png"));
        public static readonly Image ImageSend = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("iTransferSms.res.sms2.png"));

        /// <summary>
        /// The setter replaces the list reference and repaints. The getter returns that same list,
        /// so changes made in place appear only after another Refresh.
        /// </summary>
        private List<Message> _messages = new List<Message>();
        [Browsable(false)]
        public List<Message> Messages
        {
            get
            {
                return this._messages;
            }
            set
            {
                this._messages = value;
                this.Refresh();
            }
        }
        private string _search = string.Empty;

        public MessagesView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Vertical gap in pixels between a date line and its bubble, and between one bubble and
        /// the next date.
        /// </summary>
        public const int PaddingInner = 4;

        /// <summary>
        /// Share of the inner width a bubble may take, margins included.
        /// </summary>
        public const double MessageWidthPercent = 0.8;
        /// <summary>
        /// Margins in pixels between the incoming bubble's edge and its text; they are also passed
        /// to DrawIamge with the image.
        /// </summary>
        public const int MessageReceiveLeft = 24;
        public const int MessageReceiveRight = 13;
        public const int MessageReceiveTop = 12;
        public const int MessageReceiveBottom = 12;
        /// <summary>
        /// The sent bubble mirrors the incoming one, with its wider margin on the right instead of
        /// the left.
        /// </summary>
        public const int MessageSendLeft = 12;
        public const int MessageSendRight = 24;
        public const int MessageSendTop = 10;
        public const int MessageSendBottom = 13;

        private void MessagesView_Paint(object sender, PaintEventArgs e)
        {
            // A null or empty list draws nothing and leaves Height unchanged.
            if (this._messages == null || this._messages.Count == 0)
            {
                return;
            }
            e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            // Example: Width 200 with zero padding gives maxWidth 160, so incoming text wraps at
            // 160 - 24 - 13 = 123 pixels.
            int maxWidth = (int) ((this.Width - this.Padding.Left - this.Padding.Right)*MessageWidthPercent);
            float top = this.Padding.Top;
            foreach (Message m in this._messages)
            {
                using (StringFormat sf = new StringFormat())
                {
                    sf.Alignment = StringAlignment.Center;
                    // "g" is the general short date and time pattern of the current culture.
                    e.Graphics.DrawString(m.Date.ToString("g"), this.Font, Brushes.DimGray, new RectangleF(this.Padding.Left, top, this.Width - this.Padding.Left - this.Padding.Right, this.Height - top - this.Padding.Bottom), sf);
                }
                // The date is measured separately, wrapping at the full Width, only to advance
                // top.
                float dateHeight = e.Graphics.MeasureString(m.Date.ToString("g"), this.Font, this.Width).Height;
                top += dateHeight + PaddingInner;
                // Only a Flags value exactly equal to Incoming goes left; any other value,
                // including combined flags, is drawn as sent.
                if (m.Flags == MessageFlags.Incoming)
                {
                    SizeF size = e.Graphics.MeasureString(m.Text, this.Font, maxWidth - MessageReceiveLeft - MessageReceiveRight);
                    int w = (int) size.Width;
                    int h = (int) size.Height;
                    Rectangle rect = new Rectangle(this.Padding.Left, (int) top, w + MessageReceiveLeft + MessageReceiveRight, h + MessageReceiveTop + MessageReceiveBottom);
                    JcControl.JcUtility.DrawIamge(e.Graphics, rect, ImageReceive, MessageReceiveLeft, MessageReceiveRight, MessageReceiveTop, MessageReceiveBottom);
                    Rectangle text = new Rectangle(rect.Left + MessageReceiveLeft, rect.Top + MessageReceiveTop, w, h);
                    // Grows the text box by one pixel on each side, which makes up for truncating
                    // the measured float size to int so the text is not clipped.
                    text.Inflate(1, 1);
                    e.Graphics.DrawString(m.Text, this.Font, Brushes.Black, text);
                    top += rect.Height + PaddingInner;
                }
                else
                {
                    SizeF size = e.Graphics.MeasureString(m.Text, this.Font, maxWidth - MessageSendLeft - MessageSendRight);
                    int w = (int) size.Width;
                    int h = (int) size.Height;
                    // Right-aligned: x is Width minus the bubble width minus the right padding.
                    Rectangle rect = new Rectangle(this.Width - w - MessageSendLeft - MessageSendRight - this.Padding.Right, (int) top, w + MessageSendLeft + MessageSendRight, h + MessageSendTop + MessageSendBottom);
                    JcControl.JcUtility.DrawIamge(e.Graphics, rect, ImageSend, MessageSendLeft, MessageSendRight, MessageSendTop, MessageSendBottom);
                    Rectangle text = new Rectangle(rect.Left + MessageSendLeft, rect.Top + MessageSendTop, w, h);
                    text.Inflate(1, 1);
                    e.Graphics.DrawString(m.Text, this.Font, Brushes.Black, text);
                    top += rect.Height + PaddingInner;
                }
            }
            // Height becomes the bottom of the last bubble plus the bottom padding.
            this.Height = (int) top + this.Padding.Bottom;
        }

        [Browsable(false)]
        public string Search
        {
            get
            {
                return this._search;
            }
            set
            {
                this._search = value;
                this.Refresh();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the white background, 9-point Tahoma font and 200x300 default size, and hooks up
        /// the paint handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Name = "MessagesView";
            this.Size = new Size(200, 300);
            this.Paint += new PaintEventHandler(this.MessagesView_Paint);
            this.ResumeLayout(false);
        }
    }
}
