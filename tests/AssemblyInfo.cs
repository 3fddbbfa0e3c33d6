// WinForms under Mono: one test at a time (the controls and timers share the X connection and per-thread queues).
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
