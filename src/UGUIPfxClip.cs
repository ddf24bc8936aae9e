/*
 * Clips the particle and mesh renderers under this object to a rectangle taken from a
 * RectTransform. Init gathers materials from child renderers, enables UNITY_UI_CLIP_RECT on the
 * ones to be clipped and records every material instance it obtained. Each Update recomputes the
 * rectangle and writes it into _ClipRect on the gathered materials. Init must run first, or Update
 * has no materials to set. OnDestroy destroys the recorded instances. AnimateFrameInfo is a
 * separate serializable name and duration pair.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

public class UGUIPfxClip : MonoBehaviour
{
    float m_halfWidth;
    float m_halfHeight;

    List<Material> m_materialList = new List<Material>();
    List<Material> m_createdMaterials = new List<Material>();

    RectTransform srTSF;
    float wRate = 1;
    float hRate = 1;
    Vector4 _area = Vector4.zero;

    public void Init(RectTransform _srTSF, float _wRate, float _hRate)
    {
        srTSF = _srTSF;
        wRate = _wRate;
        hRate = _hRate;
        m_materialList.Clear();
        m_createdMaterials.Clear();
        ParticleSystem[] ps = GetComponentsInChildren<ParticleSystem>();
        for (int i = 0, imax = ps.Length; i < imax; ++i)
        {
            ParticleSystem p = ps[i];
            ParticleSystemRenderer r = p.GetComponent<ParticleSystemRenderer>();
            Material[] mats = r.materials;
            // Renderer.materials hands back per-renderer copies, so all of them are recorded for
            // destruction, including the ones skipped below.
            m_createdMaterials.AddRange(mats);
            foreach (Material m in mats)
            {
                // Materials using "Particles/Standard Unlit" or "Standard" are not clipped, and
                // null entries are not added to the clip list.
                if (m != null && m.shader.name.Equals( "Particles/Standard Unlit"))
                    continue;
                if ((m != null && !m.shader.name.Equals("Standard")))
                {
                    m.EnableKeyword("UNITY_UI_CLIP_RECT");
                    m_materialList.Add(m);
                }
            }
            
        }
        MeshRenderer[] mRs = GetComponentsInChildren<MeshRenderer>();
        for (int i = 0, imax = mRs.Length; i < imax; ++i)
        {
            MeshRenderer r = mRs[i];
            // Renderer.material also yields an instance, so it is recorded for OnDestroy just like
            // the particle materials.
            Material m = r.material;
            m_createdMaterials.Add(m);
            m.EnableKeyword("UNITY_UI_CLIP_RECT");
            m_materialList.Add(m);
        }
    }

    void CalculateArea(RectTransform _srTSF, float _wRate, float _hRate)
    {
        if (_srTSF != null)
        {
            // Each edge is position minus or plus the rect size on that side of the pivot, times
            // 0.01 and the rate; for example, width 200, pivot 0.5, wRate 1 and x 0 give xmin -1
            // and xmax 1.
            float xmin = _srTSF.position.x - _srTSF.rect.width * _srTSF.pivot.x * 0.01f * _wRate;
            float ymin = _srTSF.position.y - _srTSF.rect.height * _srTSF.pivot.y * 0.01f * _hRate;
            float xmax = _srTSF.position.x + _srTSF.rect.width * (1 - _srTSF.pivot.x) * 0.01f * _wRate;
            float ymax = _srTSF.position.y + _srTSF.rect.height * (1 - _srTSF.pivot.y) * 0.01f * _hRate;
            _area.Set(xmin, ymin, xmax, ymax);
        }
        else
        {
            // Without a RectTransform, the area spans ±32767 on both axes.
            _area.Set(-short.MaxValue, -short.MaxValue, short.MaxValue, short.MaxValue);
        }
    }

    void OnDestroy()
    {
        for (int i = 0; i < m_createdMaterials.Count; ++i)
        {
            if (m_createdMaterials[i] != null)
                Destroy(m_createdMaterials[i]);
        }
        m_createdMaterials.Clear();
        m_materialList.Clear();
    }

    void Update()
    {
        //物体有缩放，就要调整一下裁剪区域
        CalculateArea(srTSF, wRate, hRate);
        // Only materials that still exist and expose _ClipRect receive the area; missing ones are
        // skipped rather than removed.
        for (int i = 0, imax = m_materialList.Count; i < imax; ++i)
        {
            if (m_materialList[i] != null && m_materialList[i].HasProperty("_ClipRect"))
            {
                m_materialList[i].SetVector("_ClipRect", _area);
            }
        }
    }
}

[Serializable]
public class AnimateFrameInfo
{
    [SerializeField]
    public string  name;
    [SerializeField]
    public float  duration;

    public AnimateFrameInfo(string _name, float _duration)
    {
        name = _name;
        duration = _duration;
    }
}
