/*
 * Stand-in for Windows' user32.dll, which Mono on Linux lacks: not the real thing. It holds only
 * the functions that TipForm and ServerSettings declare. None touches a window or a menu; each
 * returns what Windows returns when nothing happens (no system menu, no menu item, a dismissed
 * popup menu, a message that nothing handled). src/App.config maps both spellings of the
 * library's name to it. Build: gcc -shared -fPIC -o libuser32.so user32.c
 */
#include <stdint.h>

typedef void *HANDLE;

HANDLE GetSystemMenu(HANDLE hWnd, int bRevert) { return 0; }
int DrawMenuBar(HANDLE hWnd) { return 1; }
uint32_t EnableMenuItem(HANDLE hMenu, uint32_t itemId, uint32_t uEnable) { return 0xFFFFFFFF; }
int TrackPopupMenu(HANDLE hMenu, uint32_t uFlags, int x, int y, int nReserved, HANDLE hWnd, HANDLE prcRect) { return 0; }
uint32_t GetMenuItemID(HANDLE hMenu, int pos) { return 0xFFFFFFFF; }
intptr_t SendMessage(HANDLE hWnd, uint32_t msg, intptr_t wParam, intptr_t lParam) { return 0; }
int PostMessage(HANDLE hWnd, int msg, intptr_t wParam, intptr_t lParam) { return 1; }
int ReleaseCapture(void) { return 1; }
long HideCaret(HANDLE hWnd) { return 1; }
