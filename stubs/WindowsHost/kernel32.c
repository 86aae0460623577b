/* Stands in for kernel32.dll's GlobalLock and GlobalUnlock. Memory handles given to the program
   under Mono are plain pointers (Marshal.AllocHGlobal), so locking one gives the pointer itself,
   and unlocking has no lock count to lower. */

void *GlobalLock(void *handle)
{
    return handle;
}

/* Zero: the block is no longer locked. */
int GlobalUnlock(void *handle)
{
    return 0;
}
