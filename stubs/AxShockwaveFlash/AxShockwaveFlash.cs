// Stand-in for the Flash player ActiveX control (AxShockwaveFlashObjects.AxShockwaveFlash).
// The Flash player is a renderer that is not available here, and AxHost does not run under Mono:
// this plain control keeps the members the practice window calls and shows the name of the clip
// it holds instead of playing it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace AxShockwaveFlashObjects
{
    public class AxShockwaveFlash : Control, ISupportInitialize
    {
        private string movie;

        public AxShockwaveFlash()
        {
            BackColor = Color.Black;
            ForeColor = Color.White;
        }

        /// <summary>
        /// The clip's path.
        /// </summary>
        public string Movie
        {
            get { return movie; }
            set { movie = value; Invalidate(); }
        }

        public bool Menu { get; set; }

        public bool IsPlaying { get; private set; }

        public AxHost.State OcxState { get; set; }

        public void Play()
        {
            IsPlaying = true;
            Invalidate();
        }

        public void StopPlay()
        {
            IsPlaying = false;
            Invalidate();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string text = string.IsNullOrEmpty(movie) ? string.Empty : (IsPlaying ? "▶ " : "■ ") + Path.GetFileName(movie.Replace('\\', '/'));
            TextRenderer.DrawText(e.Graphics, text, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
