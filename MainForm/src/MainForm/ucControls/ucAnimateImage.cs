using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace MainForm.ucControls
{
    /// <summary>
    /// Shows an animated GIF by drawing pre-extracted frames from a worker thread, waiting each
    /// frame's own delay between them.
    /// </summary>
    public class ucAnimateImage : UserControl
    {
        /// <summary>
        /// Const variable means ask GetPropertyItem property the data of frame delay
        /// </summary>
        private const int PropertyTagFrameDelay = 0x5100;
        private int[] m_FrameDelay;
        /// <summary>
        /// The dimension of GIF image
        /// </summary>
        private System.Drawing.Imaging.FrameDimension m_FrameDimension;
        private Thread m_GIFThread;
        private System.Threading.SynchronizationContext m_SyncContext = null;
        private Image[] m_Frames;
        /// <summary>
        /// The event fired when the frame place is changed.
        /// </summary>
        public event EventHandler<EventArgs> OnFrameChanged;

        /// <summary>
        /// The image property of GIF
        /// </summary>
        public Image GIFImage
        {
            get { return _img; }
            set
            {
                // The control takes the image's size, since frames are drawn unscaled at the
                // top-left corner.
                this.Width = value.Width;
                this.Height = value.Height;
                _img = value;
                m_CanAnimate = ImageAnimator.CanAnimate(value);
                this.BackgroundImage = value;
                // A still image has no frames, so none of a previous GIF's are drawn over it.
                m_Frames = null;
                if (m_CanAnimate)
                {
                    /// Returns a specified property item from this image.
                    System.Drawing.Imaging.PropertyItem delayItem = value.GetPropertyItem(PropertyTagFrameDelay);
                    // Gets the raw frame delay data as an array of bytes.
                    byte[] delays = delayItem.Value;

                    //initializes a new instance of the FrameDimension class with the specified GUID.    
                    m_FrameDimension = new System.Drawing.Imaging.FrameDimension(value.FrameDimensionsList[0]);
                    //the number of frames of the GIF Image
                    m_FrameCount = value.GetFrameCount(System.Drawing.Imaging.FrameDimension.Time);
                    // This holds one slot more than there are frames. The last slot is never
                    // filled, and playback only reads indexes 0 to m_FrameCount - 1.
                    m_FrameDelay = new int[m_FrameCount + 1];
                    //read the delay of each frame
                    for (int k = 0; k <= m_FrameCount - 1; k++)
                    {
                        // The delay property packs one 4-byte integer per frame, in hundredths of
                        // a second. Frame k starts at byte k * 4, so frame 2 is read from bytes 8
                        // to 11.
                        m_FrameDelay[k] = System.BitConverter.ToInt32(delays, k * 4);
                    }

                    //save the frames into the m_Frames[] array.
                    m_Frames = new Image[m_FrameCount];
                    // Each frame is made active and then cloned, so m_Frames holds independent
                    // still images. Afterwards _img is left on its last frame.
                    for (int i = 0; i < m_FrameCount; i++)
                    {
                        //selects the frame specified by the dimension object and index parameters
                        _img.SelectActiveFrame(m_FrameDimension, i);
                        //Save the frames objects to m_Frames[];
                        m_Frames[i] = (Image)_img.Clone();
                    }
                }
            }
        }

        /// <summary>
        /// Returns true if the image has time-based dimension frame
        /// </summary>
        public bool CanAnimate
        {
            get { return m_CanAnimate; }
        }
        /// <summary>
        /// Returns the number of frames in the image
        /// </summary>
        public int FrameCount
        {
            get { return m_FrameCount; }
        }

        public bool EnableLoop { get; set; }

        public int LoopCount
        {
            get { return m_LoopCount; }
        }

        public int CurrentFrame { get; set; }
        /// <summary>
        /// Returns true if the GIF image is playing
        /// </summary>
        public bool IsPlaying { get; set; }

        /// <summary>
        /// Set the GIF image Pause/Play state.
        /// </summary>
        public bool Pause { get; set; }

        private System.Drawing.Image _img;
        private bool m_CanAnimate;
        private int m_FrameCount;
        private int m_LoopCount;
        private System.ComponentModel.IContainer components = null;

        public ucAnimateImage()
        {
            InitializeComponent();
            // Captured on the creating thread so the worker thread can post drawing back to it.
            m_SyncContext = System.Threading.SynchronizationContext.Current;
        }

        public void Play()
        {
            if (IsPlaying)
            {
                this.Stop();
            }
            // A still image has no frames to play: it stays as the background picture.
            if (!CanAnimate)
            {
                return;
            }
            // Clears the static picture so it does not show beneath the frames drawn by hand.
            this.BackgroundImage = null;

            this.IsPlaying = true;

            m_GIFThread = new Thread(new ThreadStart(this.GifPlay));
            m_GIFThread.Start();
        }

        /// <summary>
        /// Runs on the worker thread. The frame index and loop count restart from zero on every
        /// Play.
        /// </summary>
        private void GifPlay()
        {
            //count the loop times
            m_LoopCount = 0;
            CurrentFrame = 0;
            if (CanAnimate)
            {
                this.BackgroundImage = null;
                while (IsPlaying)
                {
                    // While paused, the frame index and loop count stay where they are.
                    if (!this.Pause)
                    {
                        //Invokes the GUI thread and change GIF image frame
                        m_SyncContext.Post(new System.Threading.SendOrPostCallback(DrawFrameSafePost), null);
                        // Delays are stored in hundredths of a second, so a stored 5 gives a 50 ms
                        // sleep.
                        System.Threading.Thread.Sleep(m_FrameDelay[CurrentFrame] * 10);
                        // The index wraps in one step, so the UI thread never reads one past the last
                        // frame. Wrapping back to frame 0 marks one full pass, which is counted in
                        // LoopCount.
                        CurrentFrame = (CurrentFrame + 1) % m_FrameCount;
                        if (CurrentFrame == 0)
                        {
                            m_LoopCount++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Change the GIF image frame
        /// </summary>
        /// <param name="obj"></param>
        private void DrawFrameSafePost(object obj)
        {
            // Draws straight onto the control surface. Paint does not redraw this frame while
            // playing.
            using (Graphics g = this.CreateGraphics())
            {
                g.DrawImage(m_Frames[CurrentFrame], 0, 0);
            }
            //call OnFrameChanged event
            if (this.OnFrameChanged != null)
                OnFrameChanged(this, new EventArgs());
        }

        /// <summary>
        /// Close the playing GIF image.
        /// </summary>
        public void Stop()
        {
            // Clearing the flag first lets the worker loop end even if it is not interrupted.
            this.IsPlaying = false;
            if (m_GIFThread != null)
            {
                m_GIFThread.Abort();
                m_GIFThread = null;
            }
        }

        /// <summary>
        /// Detect the GIF image state in Paint event.
        /// </summary>
        private void ucAnimateImage_Paint(object sender, PaintEventArgs e)
        {
            // When not playing, a repaint shows the first frame.
            if (!this.IsPlaying && m_Frames != null)
            {
                e.Graphics.DrawImage(m_Frames[0], 0, 0);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The worker is a foreground thread: it must end with the control.
            Stop();
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.DoubleBuffered = true;
            this.Name = "ucAnimateImage";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ucAnimateImage_Paint);
            this.ResumeLayout(false);
        }
    }
}
