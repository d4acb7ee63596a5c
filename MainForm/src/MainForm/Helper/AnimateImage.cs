/*
 * Steps an animatable image such as an animated GIF through its frames: ImageAnimator raises timed
 * callbacks, and each one selects the matching frame on the image itself. Play registers
 * FrameChanged with ImageAnimator. Each callback advances the frame and loop counters, then raises
 * OnFrameChanged. Stop unregisters that same handler and rewinds to frame 0. Play, Stop, Reset and
 * FrameChanged share the mLock flag, and a caller that finds it set spins on Application.DoEvents
 * until it clears. Any exception inside these methods is caught and ignored.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace MainForm.Helper
{
    public class AnimateImage
    {
        private bool mCanAnimate;
        private int mCurrentFrame;
        /// <summary>
        /// Stays 1 when the image cannot animate, because the constructor reads the real count only
        /// for animatable images.
        /// </summary>
        private int mFrameCount = 1;
        private int mLoopCount;
        private bool mIsPlay;

        /// <summary>
        /// Set while a method changes the play state or the active frame. Other callers wait in a
        /// DoEvents loop, which keeps pumping window messages until the flag clears.
        /// </summary>
        private bool mLock = false;

        private Image image;
        private FrameDimension frameDimension;

        /// <summary>
        /// frame changed event
        /// </summary>
        public event EventHandler<EventArgs> OnFrameChanged;

        /// <summary>
        /// Image
        /// </summary>
        public Image Image
        {
            get { return this.image; }
        }

        /// <summary>
        /// is can animate
        /// </summary>
        public bool CanAnimate
        {
            get { return this.mCanAnimate; }
        }

        /// <summary>
        /// frame count
        /// </summary>
        public int FrameCount
        {
            get { return this.mFrameCount; }
        }

        /// <summary>
        /// current frame
        /// </summary>
        public int CurrentFrame
        {
            get { return this.mCurrentFrame; }
        }

        /// <summary>
        /// loop count
        /// </summary>
        public int LoopCount
        {
            get { return this.mLoopCount; }
        }

        /// <summary>
        /// is play
        /// </summary>
        public bool IsPlay
        {
            get { return this.mIsPlay; }
        }

        public AnimateImage(Image img)
        {
            this.image = img;
            this.mCanAnimate = ImageAnimator.CanAnimate(image);
            // For a non-animatable image frameDimension stays null. Play, Stop and Reset check
            // mCanAnimate before touching it, and FrameChanged is only registered from Play.
            if (this.mCanAnimate)
            {
                Guid[] guid = image.FrameDimensionsList;
                // Only the first frame dimension is used, both for counting frames and for
                // selecting them later.
                this.frameDimension = new FrameDimension(guid[0]);
                this.mFrameCount = image.GetFrameCount(this.frameDimension);
            }
        }

        public void Play()
        {
            try
            {
                //停止動畫
                if (this.IsPlay)
                    this.Stop();
                if (this.mCanAnimate)
                {
                    while (this.mLock)
                    {
                        Application.DoEvents();
                    }

                    this.mLock = true;
                    try
                    {
                        this.mIsPlay = true;
                        this.mLoopCount = 0;
                        // ImageAnimator.StopAnimate needs the same delegate that was passed to
                        // Animate, so it is kept in frameHandler. Play calls Stop before replacing
                        // it so the earlier registration is removed with the old delegate.
                        this.frameHandler = new EventHandler(FrameChanged);
                        ImageAnimator.Animate(this.image, this.frameHandler);
                    }
                    finally
                    {
                        this.mLock = false;
                    }
                }
            }
            catch
            {

            }
        }

        public void Stop()
        {
            try
            {
                if (this.mCanAnimate)
                {
                    while (this.mLock)
                    {
                        Application.DoEvents();
                    }

                    this.mLock = true;
                    try
                    {
                        this.mIsPlay = false;
                        ImageAnimator.StopAnimate(this.image, this.frameHandler);
                        // Rewinds the image itself to frame 0 so its active frame matches
                        // mCurrentFrame after stopping.
                        this.image.SelectActiveFrame(this.frameDimension, 0);
                        this.mCurrentFrame = 0;
                    }
                    finally
                    {
                        this.mLock = false;
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Rewinds to frame 0 without unregistering from ImageAnimator, so if playing, the next
        /// callback moves on to frame 1.
        /// </summary>
        public void Reset()
        {
            try
            {
                if (this.mCanAnimate)
                {
                    while (this.mLock)
                    {
                        Application.DoEvents();
                    }

                    this.mLock = true;
                    try
                    {
                        this.mCurrentFrame = 0;
                        this.image.SelectActiveFrame(this.frameDimension, 0);
                    }
                    finally
                    {
                        this.mLock = false;
                    }
                }
            }
            catch
            {

            }
        }

        EventHandler frameHandler;
        private void FrameChanged(object sender, EventArgs e)
        {
            try
            {
                // With 3 frames and the current frame at 2, 2 + 1 >= 3, so the counter wraps to 0
                // and mLoopCount goes up by one. Otherwise it steps to the next index.
                if (this.mCurrentFrame + 1 >= this.mFrameCount)
                {
                    this.mCurrentFrame = 0;
                    this.mLoopCount++;
                }
                else
                    this.mCurrentFrame++;
                while (this.mLock)
                {
                    Application.DoEvents();
                }
                this.mLock = true;
                try
                {
                    this.image.SelectActiveFrame(this.frameDimension, this.mCurrentFrame);
                }
                finally
                {
                    this.mLock = false;
                }
                // Handlers receive the image, not this object, as sender, and only after its
                // active frame has been changed.
                if (this.OnFrameChanged != null)
                    this.OnFrameChanged(this.image, e);
            }
            catch
            {

            }
        }
    }
}
