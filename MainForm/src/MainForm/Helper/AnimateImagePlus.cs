using System.Drawing;
using System.Threading;
using System;
using System.Drawing.Imaging;

namespace MainForm.Helper
{
    /// <summary>
    /// Plays an animated GIF from frames copied up front, on its own thread, waiting each frame's
    /// own delay between steps.
    /// </summary>
    public class AnimateImagePlus
    {
        /// <summary>
        /// PropertyTagFrameDelay 常數
        /// </summary>
        const int PropertyTagFrameDelay = 0x5100;

        /// <summary>
        /// Frame 延遲時間 陣列
        /// </summary>
        private int[] m_FrameDelay;

        /// <summary>
        /// 控制動態的 GIF 為 active
        /// </summary>
        private FrameDimension m_FrameDimension;

        /// <summary>
        /// 處理 GIF 的 thread.
        /// </summary>
        private Thread m_GIFThread;

        /// <summary>
        /// Frame 陣列
        /// </summary>
        private System.Drawing.Image[] m_Frames;

        /// <summary>
        /// If CanAnimate is true then on every frame changed
        /// the event OnFrameChanged will be called.
        /// </summary>
        public event EventHandler<EventArgs> OnFrameChanged;

        /// <summary>
        /// 是否可動態
        /// </summary>
        private bool m_CanAnimate = false;

        /// <summary>
        /// 判斷是否可動態
        /// </summary>
        public bool CanAnimate
        {
            get { return m_CanAnimate; }
        }

        /// <summary>
        /// 目前 Frame 總數
        /// </summary>
        private int m_FrameCount = 0;

        /// <summary>
        /// Frame 總數
        /// </summary>
        public int FrameCount
        {
            get { return m_FrameCount; }       
        }

        private Image _img;
        /// <summary>
        /// 取得呈現用 Image
        /// </summary>
        public Image GIFImage
        {
            get 
            {
                if(m_CanAnimate)
                {
                    // The playback thread raises OnFrameChanged before wrapping, so CurrentFrame
                    // can equal FrameCount here. That index shows the first frame.
                    if (CurrentFrame >= FrameCount)
                    return m_Frames[0];
                   else
                        return m_Frames[CurrentFrame]; 
                }
                else  
                  return this._img;             
            }
        }

        /// <summary>
        /// Loop Enable
        /// </summary>
        public bool EnableLoop { get; set; }

        /// <summary>
        /// 預設為 0
        /// </summary>
        private int m_LoopCount = 0;

        /// <summary>
        /// 指定 Loop 次數
        /// </summary>
        public int LoopCount
        {
            get { return m_LoopCount; }
        }

        /// <summary>
        /// 目前所在 Frame
        /// </summary>
        public int CurrentFrame { get; set; }

        /// <summary>
        /// 指定是否為 GIF 動態播放 
        /// </summary>
        public bool IsPlaying { get; set; }

        /// <summary>
        /// Pause 
        /// </summary>
        public bool Pause { get; set; }

        public EventArgs e;

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="gif">gif</param>
        public AnimateImagePlus(Image gif)
        {
            m_CanAnimate = ImageAnimator.CanAnimate(gif);
            _img = gif;

            if (m_CanAnimate)
            {
                e = new EventArgs();

                // This property holds one 32-bit delay per frame, in hundredths of a second. Frame
                // i starts at byte i * 4, so frame 2 reads bytes 8 to 11.
                System.Drawing.Imaging.PropertyItem delayItem = gif.GetPropertyItem(PropertyTagFrameDelay);
                byte[] delays = delayItem.Value;

                m_FrameDimension = new FrameDimension(gif.FrameDimensionsList[0]);
                m_FrameCount = gif.GetFrameCount(FrameDimension.Time);

                m_FrameDelay = new int[m_FrameCount + 1];

                for (int i = 0; i <= m_FrameCount - 1; i++)
                {
                    m_FrameDelay[i] = BitConverter.ToInt32(delays, i * 4);
                }

                m_Frames = new Image[m_FrameCount];

                // Each frame is made active before cloning, so m_Frames[i] holds frame i and
                // playback never reselects frames on the source image.
                for (int i = 0; i < m_FrameCount; i++)
                {
                    _img.SelectActiveFrame(m_FrameDimension, i);
                    m_Frames[i] = (Image)_img.Clone();
                }
            }


        }
        /// <summary>
        /// Play 
        /// </summary>
        public void Play()
        {
            // Stopping first ends the previous thread, so only one thread advances CurrentFrame.
            if (IsPlaying)
                Stop();

            IsPlaying = true;

            m_GIFThread = new Thread(GifPlay);

            m_GIFThread.Start();
        }
        /// <summary>
        /// 播放
        /// </summary>
        private void GifPlay()
        {
            m_LoopCount = 0;
            CurrentFrame = 0;
            // For an image that cannot animate, the thread ends at once and no event is raised.
            if (this.CanAnimate)
            {
                while (IsPlaying)
                {
                    // While paused, the loop keeps running but neither advances nor raises the
                    // event. Clearing IsPlaying still ends it.
                    if (!Pause)
                    {
                        // The delay is in hundredths of a second, so a value of 5 sleeps 50 ms.
                        Thread.Sleep(m_FrameDelay[CurrentFrame] * 10);
                        CurrentFrame += 1;
                        // Runs on the playback thread, so handlers that touch controls have to
                        // marshal to the UI thread.
                        if (OnFrameChanged != null)
                            OnFrameChanged(this, e);

                        if (CurrentFrame >= m_FrameCount)
                        {
                            CurrentFrame = 0;
                            m_LoopCount++;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 停止播放
        /// </summary>
        public void Stop()
        {
            // Clearing IsPlaying ends the loop at its next check. Abort ends the thread even while
            // it sleeps through a frame delay.
            IsPlaying = false;
            if (m_GIFThread != null)
            {
                m_GIFThread.Abort();
                m_GIFThread = null;
            }
        }
    }
}
