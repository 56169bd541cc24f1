/* Stand-in for SHGetFileInfo of the Windows shell (shell32.dll), which these machines lack.
 * LRTreeView asks it for each node's small icon; this one gives every path a blank 16x16 icon.
 * Under Mono an HICON is a libgdiplus bitmap handle, so hIcon gets a new 16x16 ARGB bitmap.
 * The build compiles it into libshell32.so beside the exe, where Mono finds it for "shell32.dll". */
#include <stddef.h>
#include <stdint.h>

#define PixelFormat32bppARGB 0x26200A

typedef struct
{
	void *hIcon;
	void *iIcon;
	uint32_t dwAttributes;
	char szDisplayName[260];
	char szTypeName[80];
} SHFILEINFO;

int GdipCreateBitmapFromScan0(int width, int height, int stride, int format, unsigned char *scan0, void **bitmap);

void *SHGetFileInfo(const char *pszPath, uint32_t dwFileAttributes, SHFILEINFO *psfi, uint32_t cbSizeFileInfo, uint32_t uFlags)
{
	psfi->hIcon = NULL;
	if (GdipCreateBitmapFromScan0(16, 16, 0, PixelFormat32bppARGB, NULL, &psfi->hIcon) != 0)
		return NULL;
	return (void *)1;
}
