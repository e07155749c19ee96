/* Stand-in for Windows CE's coredll.dll: built as libcoredll.so, where Mono looks for it.
   A desktop has no device idle timer to reset, so the call does nothing. */
void SystemIdleTimerReset(void) {}
