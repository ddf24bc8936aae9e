using UnityEngine;
using UnityEngine.UI;

namespace Gear
{
    /// <summary>
    /// Plays the sprites of an atlas as frames on a RawImage: each frame shows the atlas texture
    /// through the sprite's rectangle as uvRect.
    /// </summary>
    public class AnimateSprite : RawImage
    {
        // Sizes the image to each frame's sprite.
        public bool autoSize = false;
        // Frames a second, used when interval is not above zero.
        public int frameRate = 10;
        public bool loop = true;
        // Seconds a frame; takes the place of frameRate when above zero.
        public float interval = 0;

        protected AtlasInfo _atlasInfo;
        protected float _currDelta;
        protected int _currFrame;
        private bool _isPlaying;

        public bool isPlaying
        {
            get { return _isPlaying; }
        }

        /// <summary>
        /// Setting an atlas shows its first frame; the animation does not start until Play.
        /// </summary>
        public AtlasInfo atlasInfo
        {
            get { return _atlasInfo; }
            set
            {
                _atlasInfo = value;
                _currDelta = 0;
                PlayFrame(0);
            }
        }

        /// <summary>
        /// Starts from the first frame.
        /// </summary>
        public void Play()
        {
            _currDelta = 0;
            PlayFrame(0);
            _isPlaying = _atlasInfo != null;
        }

        /// <summary>
        /// Stops on the frame shown.
        /// </summary>
        public void Stop()
        {
            _isPlaying = false;
        }

        /// <summary>
        /// Shows frame index; an index outside the atlas is ignored.
        /// </summary>
        public void PlayFrame(int index)
        {
            if (_atlasInfo == null)
            {
                return;
            }
            Sprite[] sprites = _atlasInfo.GetSprites();
            if (sprites == null || index < 0 || index >= sprites.Length)
            {
                return;
            }
            _currFrame = index;
            Sprite sprite = sprites[index];
            if (sprite == null || sprite.texture == null)
            {
                return;
            }
            Texture2D tex = sprite.texture;
            Rect r = sprite.rect;
            texture = tex;
            uvRect = new Rect(r.x / tex.width, r.y / tex.height, r.width / tex.width, r.height / tex.height);
            if (autoSize)
            {
                rectTransform.sizeDelta = new Vector2(r.width, r.height);
            }
        }

        /// <summary>
        /// Shows the next frame; after the last one it starts over when looping, else it stops.
        /// </summary>
        public void PlayNextFrame()
        {
            if (_atlasInfo == null || _atlasInfo.GetSprites() == null)
            {
                return;
            }
            int next = _currFrame + 1;
            if (next >= _atlasInfo.GetSprites().Length)
            {
                if (!loop)
                {
                    _isPlaying = false;
                    return;
                }
                next = 0;
            }
            PlayFrame(next);
        }

        /// <summary>
        /// Shows the whole texture again (uvRect back to 0..1).
        /// </summary>
        public void ClearUV()
        {
            uvRect = new Rect(0, 0, 1, 1);
        }

        private void Update()
        {
            if (!_isPlaying || _atlasInfo == null)
            {
                return;
            }
            float step = interval > 0 ? interval : (frameRate > 0 ? 1f / frameRate : 0);
            if (step <= 0)
            {
                return;
            }
            // Time past a frame carries over to the next, so the rate holds at any frame step.
            _currDelta += Time.deltaTime;
            while (_isPlaying && _currDelta >= step)
            {
                _currDelta -= step;
                PlayNextFrame();
            }
        }

        protected override void OnDestroy()
        {
            _isPlaying = false;
            _atlasInfo = null;
            base.OnDestroy();
        }
    }
}
