/* Stand-in for Windows' DWM (dwmapi.dll), which Linux has not: the three calls that DwmWindowFrame
   imports. Mono finds "dwmapi.dll" as libdwmapi.so beside the exe. Each call reports success;
   there is no compositor to extend a frame into, so composition reads as off. */
int DwmExtendFrameIntoClientArea(void *hwnd, const void *margins)
{
    return 0;
}

int DwmSetWindowAttribute(void *hwnd, int attribute, const void *value, int size)
{
    return 0;
}

int DwmIsCompositionEnabled(int *enabled)
{
    if (enabled)
    {
        *enabled = 0;
    }
    return 0;
}
