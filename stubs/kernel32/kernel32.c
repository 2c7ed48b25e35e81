/* Stand-in for Windows' kernel32 SetThreadExecutionState under Mono (loaded with LD_PRELOAD).
   Keeps the last state asked for and returns the one before it, as Windows does. */
static unsigned int state = 0x80000000u; /* ES_CONTINUOUS */

unsigned int SetThreadExecutionState(unsigned int flags)
{
    unsigned int previous = state;
    state = flags;
    return previous;
}
