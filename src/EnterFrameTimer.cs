using UnityEngine;
using UnityEngine.Events;


/// <summary>
/// Frame-polled millisecond timer: fires onTimer each time Delay elapses, stopping after
/// RepeatCount fires unless RepeatCount is 0.
/// </summary>
public class EnterFrameTimer : ITicker
{
    /// <summary>
    /// 已经调用的次数
    /// </summary>
    private uint _currentCount;
    /// <summary>
    /// 延迟时间
    /// </summary>
    private uint _delay;
    /// <summary>
    /// 重复计数
    /// </summary>
    private uint _repeatCount;
    /// <summary>
    /// 是否正在运行
    /// </summary>
    private bool _running;
    /// <summary>
    /// 开始时间
    /// </summary>
    private uint _startTime;
    /// <summary>
    /// 计时器调用的时间
    /// </summary>
    private uint _currentTime;
    /// <summary>
    /// 计时器执行时触发
    /// </summary>
    public OnTimerDelegate onTimer;
    public delegate void OnTimerDelegate();
    /// <summary>
    /// 超时器执行完毕时触发 仅针对TimeOut
    /// </summary>
    public OnCompleteDelegate onComplete;
    public delegate void OnCompleteDelegate();
    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="delay">延迟时间</param>
    /// <param name="repeatCount">重复计数 1为一次 0表示无限次数</param> 
    public EnterFrameTimer(uint delay = 0, uint repeatCount = 0)
    {
        _delay = delay;
        _repeatCount = repeatCount;
    }
    /// <summary>
    /// 已经调用的次数
    /// </summary>
    public uint CurrentCount
    {
        get { return _currentCount; }
    }
    /// <summary>
    /// 延迟时间 单位:毫秒
    /// </summary>
    public uint Delay
    {
        set
        {
            _delay = value;
        }
        get
        {
            return _delay;
        }
    }

    /// <summary>
    /// 重复次数
    /// </summary>
    public uint RepeatCount
    {
        set
        {
            _repeatCount = value;
        }
        get
        {
            return _repeatCount;
        }
    }
    /// <summary>
    /// 是否正在运行
    /// </summary>
    public bool Running
    {
        get
        {
            return _running;
        }
    }
    /// <summary>
    /// 触发Tick事件 执行Tick事件处理函数
    /// </summary>
    private void InvokeTimerDelegate()
    {
        if (onTimer != null)
        {
            onTimer();
        }
    }
    /// <summary>
    /// 运行
    /// </summary>
    private void Run()
    {
        // Advancing the start by one delay rather than resetting to now keeps later fires on
        // schedule and lets a late frame catch up.
        _startTime += _delay;
        InvokeTimerDelegate();
    }
    /// <summary>
    /// 重设状态
    /// </summary>
    public void Reset()
    {
        _currentCount = 0;
        // Reset leaves _running untouched, so it restarts the count without starting or stopping
        // the timer.
        _startTime = (uint)(Time.time * 1000);
    }
    /// <summary>
    /// 开始计时
    /// </summary> 
    public void Start()
    {
        //初始化开始时间
        _startTime = (uint)(Time.time * 1000);
        _running = true;
        // Registers with TickRunner so OnTick is called each frame until Stop removes it.
        TickRunner.GetInstance().AddTicker(this, -1);
    }
    /// <summary>
    /// 停止计时
    /// </summary> 
    public void Stop()
    {
        if (_running)
        {
            _running = false;
            TickRunner.GetInstance().RemoveTicker(this);
        }
    }
    /// <summary>
    /// 调度
    /// </summary>
    public void OnTick()
    {
        Step();
    }

    public void OnLateTick()
    {
    }
    /// <summary>
    /// 进入下一帧 计时器的核心功能
    /// </summary>
    private void Step()
    {
        if (_running)
        {
            // Time.time in whole milliseconds; a fraction below 1 ms is dropped.
            _currentTime = (uint)(Time.time * 1000);
            //如果当前时间-开始时间超过了设定时间则认为计时器触发
            if ((_currentTime - _startTime) >= _delay)
            {
                //总共需要执行的次数
                int loopCount = 1;
                //是否自动运行的计时器
                if (_delay > 0)
                {
                    // Number of whole delays elapsed, e.g. 250 ms since start with a 100 ms delay
                    // gives 2 fires this frame.
                    loopCount = (int)(Mathf.Floor((float)((_currentTime - _startTime) / _delay)));
                }
                //根据调用的次数执行
                for (int i = 0; i < loopCount; i++)
                {
                    _currentCount++;
                    //如果有重复次数，并且触发次数已达到或超过重复次数
                    if (_repeatCount > 0 && _repeatCount <= _currentCount)
                    {
                        // Stop runs before the last Run so the timer is already not running when
                        // onTimer and onComplete fire; the loop then ends without further
                        // iterations.
                        Stop();
                        Run();
                        if (onComplete != null)
                        {
                            onComplete();
                        }
                        break;
                    }
                    else
                    {
                        Run();
                    }
                }
            }
        }
    }
    /// <summary>
    /// 释放资源
    /// </summary>
    public void Dispose()
    {
        Stop();
        onTimer = null;
        onComplete = null;
    }
    /// <summary>
    /// 超时器处理函数 
    /// </summary>
    public delegate void OnTimeOutDelegate();
    public static EnterFrameTimer SetTimeOut(uint delay, OnTimeOutDelegate OnTimeOut)
    {
        // Repeat count 1 makes the timer fire once, then raise onComplete.
        EnterFrameTimer timer = new EnterFrameTimer(delay, 1);
        timer.onComplete = delegate
        {
            //清理所属 回收对象
            timer.Stop();
            if (OnTimeOut != null)
                OnTimeOut();
            // Dispose clears both delegates, so the returned timer fires nothing afterwards.
            timer.Dispose();
            timer = null;
        };
        timer.Start();
        return timer;
    }
}
