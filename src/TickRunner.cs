using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Singleton on a GameObject of its own, made on first use (and made again if that object is
/// destroyed). Calls OnTick of every registered ticker in Update and OnLateTick in LateUpdate, in
/// the order they were added.
/// </summary>
public class TickRunner : MonoBehaviour
{
    private static TickRunner _instance;
    private readonly List<ITicker> _tickers = new List<ITicker>();

    public static TickRunner GetInstance()
    {
        if (_instance == null)
        {
            _instance = new GameObject("TickRunner").AddComponent<TickRunner>();
        }
        return _instance;
    }

    /// <summary>
    /// Registers the ticker at index, or at the end when index is negative or past the end. A
    /// ticker already registered is not added twice.
    /// </summary>
    public void AddTicker(ITicker ticker, int index)
    {
        if (ticker == null || _tickers.Contains(ticker))
        {
            return;
        }
        if (index < 0 || index > _tickers.Count)
        {
            _tickers.Add(ticker);
        }
        else
        {
            _tickers.Insert(index, ticker);
        }
    }

    public void RemoveTicker(ITicker ticker)
    {
        _tickers.Remove(ticker);
    }

    void Update()
    {
        // A ticker may add or remove tickers while it runs; one removed before its turn is skipped.
        foreach (var ticker in _tickers.ToArray())
        {
            if (_tickers.Contains(ticker))
            {
                ticker.OnTick();
            }
        }
    }

    void LateUpdate()
    {
        foreach (var ticker in _tickers.ToArray())
        {
            if (_tickers.Contains(ticker))
            {
                ticker.OnLateTick();
            }
        }
    }
}
