/* Stands in for kernel32.dll's GlobalLock. Memory handles given to the program under Mono are
   plain pointers (Marshal.AllocHGlobal), so locking one gives the pointer itself. */

void *GlobalLock(void *handle)
{
    return handle;
}
