/*
 * Advances a face animation using a duration for each frame, looked up by sprite name in
 * frameData, instead of a fixed rate. Playback state, the atlas and PlayNextFrame come from
 * AnimateSprite.
 */
using UnityEngine;

namespace Gear
{
    /// <summary>
    /// 加载脸动作动画
    /// </summary>
    public class FaceAnimateSprite : AnimateSprite
    {
        // 动画数据文件
        public AnimateFrameData frameData = null;
        public string faceName = string.Empty;
        public int offsetX = 0;
        public int offsetY = 0;

        private void Update()
        {
            if (!isPlaying)
            {
                return;
            }

            if (_atlasInfo == null)
            {
                return;
            }

            if (frameData == null)
            {
                return;
            }

            // Time accumulates before the lookups below. If the sprite or its frame info is
            // missing, the frame never advances while the delta keeps growing.
            _currDelta += Time.deltaTime;
            Sprite sprite = _atlasInfo.GetSprites()[_currFrame];
            if (sprite == null)
            {
                return;
            }

            AnimateFrameInfo frameInfo = frameData.GetFrameInfoByName(sprite.name);
            if (frameInfo == null)
            {
                return;
            }

            // At 60 fps with a duration of 0.1, the frame advances after about seven updates.
            // Resetting to 0 drops the leftover time, so frames run slightly long.
            if (_currDelta > frameInfo.duration)
            {
                _currDelta = 0;
                PlayNextFrame();
            }
        }

        protected override void OnDestroy()
        {
            frameData = null;
            base.OnDestroy();
        }
    }
}
