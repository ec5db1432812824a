/*
 * Stand-in for the two Windows DLLs that the forms call, built twice: as libGdi32.so for
 * Gdi32.dll and as libuser32.so for user32.dll, where Mono looks for them.
 *
 * CreateRoundRectRgn makes a real rounded-rectangle region, as the libgdiplus region that
 * Mono's Region.FromHrgn takes for a handle. ReleaseCapture and SendMessage stand in for the
 * Windows window manager, which is not rebuilt: they do nothing, so a drag moves no window.
 */

typedef void GpPath;
typedef void GpRegion;

int GdipCreatePath(int fillMode, GpPath **path);
int GdipAddPathArcI(GpPath *path, int x, int y, int width, int height, float startAngle, float sweepAngle);
int GdipClosePathFigure(GpPath *path);
int GdipCreateRegionPath(GpPath *path, GpRegion **region);
int GdipDeletePath(GpPath *path);

/* The corners are quarter ellipses of nWidthEllipse by nHeightEllipse, joined by straight edges. */
GpRegion *CreateRoundRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse)
{
    GpPath *path = 0;
    GpRegion *region = 0;
    int right = nRightRect - nWidthEllipse;
    int bottom = nBottomRect - nHeightEllipse;

    GdipCreatePath(0, &path);
    GdipAddPathArcI(path, nLeftRect, nTopRect, nWidthEllipse, nHeightEllipse, 180, 90);
    GdipAddPathArcI(path, right, nTopRect, nWidthEllipse, nHeightEllipse, 270, 90);
    GdipAddPathArcI(path, right, bottom, nWidthEllipse, nHeightEllipse, 0, 90);
    GdipAddPathArcI(path, nLeftRect, bottom, nWidthEllipse, nHeightEllipse, 90, 90);
    GdipClosePathFigure(path);
    GdipCreateRegionPath(path, &region);
    GdipDeletePath(path);
    return region;
}

int ReleaseCapture(void)
{
    return 1;
}

int SendMessage(void *hWnd, int Msg, int wParam, int lParam)
{
    return 0;
}
