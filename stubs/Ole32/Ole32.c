/* Stands in for Windows' Ole32.dll: only CoRegisterMessageFilter, which MessageFilter calls.
   There is no COM message loop here, so no filter is kept: the previous one is always none. */
int CoRegisterMessageFilter(void *newFilter, void **oldFilter)
{
    if (oldFilter)
        *oldFilter = 0;
    return 0;
}
