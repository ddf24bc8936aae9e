using UnityEngine;

/// <summary>
/// Camera image effects: a ring-shaped screen wave started by DoScreenWave, and an optional
/// Gaussian blur before it. The blur renders at 1/gaussianDownSample of the size, gaussianIteration
/// times (a vertical then a horizontal pass), the spread growing by gaussianBlurRadius each time.
/// </summary>
public class TaroPostProcessing : MonoBehaviour
{
    private const string WaveShader = "Taro/ScreenWave";
    private const string BlurShader = "Taro/GaussianBlur";

    // Ripples across the ring, how fast they move, and how far they bend the image.
    public float waveDistanceFactor = 60;
    public float waveTimeFactor = -30;
    public float waveTotalFactor = 0.01f;
    // Width of the ring, and how fast it spreads from the centre (screen widths a second).
    public float waveWidth = 0.3f;
    public float waveSpeed = 0.3f;
    // Time.time of the last DoScreenWave; the ring is (now - start) * waveSpeed from the centre.
    public float waveStartTime = -1000;

    public bool enableGaussianBlur = false;
    public int gaussianBlurRadius = 1;
    public int gaussianDownSample = 2;
    public int gaussianIteration = 2;

    private Material _waveMaterial;
    private Material _blurMaterial;

    /// <summary>
    /// Starts a wave from the centre of the screen now.
    /// </summary>
    public void DoScreenWave()
    {
        waveStartTime = Time.time;
    }

    void OnRenderImage(RenderTexture src, RenderTexture dest)
    {
        Texture current = src;
        RenderTexture blurred = null;
        if (enableGaussianBlur)
        {
            _blurMaterial = TaroPostStuff.GetMaterial(_blurMaterial, BlurShader);
        }
        if (enableGaussianBlur && _blurMaterial != null)
        {
            int down = Mathf.Max(1, gaussianDownSample);
            int w = src.width / down;
            int h = src.height / down;
            blurred = TaroPostStuff.rtGet("TaroBlur", w, h, 0, src.format, RenderTextureReadWrite.Default);
            Graphics.Blit(src, blurred);
            for (int i = 0; i < gaussianIteration; i++)
            {
                _blurMaterial.SetFloat("_BlurSize", 1.0f + i * gaussianBlurRadius);
                RenderTexture pass = TaroPostStuff.rtGet("TaroBlurPass", w, h, 0, src.format, RenderTextureReadWrite.Default);
                Graphics.Blit(blurred, pass, _blurMaterial, 0);
                Graphics.Blit(pass, blurred, _blurMaterial, 1);
                TaroPostStuff.rtRelease(pass);
            }
            current = blurred;
        }

        _waveMaterial = TaroPostStuff.GetMaterial(_waveMaterial, WaveShader);
        if (_waveMaterial != null)
        {
            _waveMaterial.SetFloat("_distanceFactor", waveDistanceFactor);
            _waveMaterial.SetFloat("_timeFactor", waveTimeFactor);
            _waveMaterial.SetFloat("_totalFactor", waveTotalFactor);
            _waveMaterial.SetFloat("_waveWidth", waveWidth);
            _waveMaterial.SetFloat("_curWaveDis", (Time.time - waveStartTime) * waveSpeed);
            Graphics.Blit(current, dest, _waveMaterial, 0);
        }
        else
        {
            Graphics.Blit(current, dest);
        }
        TaroPostStuff.rtRelease(blurred);
    }
}
