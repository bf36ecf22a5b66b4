/*
 * Stand-in for the Windows system DLLs that PokerUI calls through P/Invoke:
 *   USER32.DLL  SendMessageW, SetWindowPos
 *   SHELL32.DLL ShellExecuteW
 *   SHLWAPI.DLL PathCanonicalizeW, PathRelativePathToW
 * Only the functions the code calls are here (PostMessageW and winmm's PlaySoundW are
 * declared in the C# code but never called). Mono maps the DLL names to this library with
 * <dllmap> entries in PokerUI.dll.config.
 *
 * SendMessageW would notify the native host program, which is not part of this code: it
 * prints the message on stderr and returns 0. SetWindowPos only raises a window: it returns
 * TRUE. ShellExecuteW prints what it was asked to open and returns 42 when the file exists,
 * else ERROR_FILE_NOT_FOUND (2); its only caller passes no parameters and no directory, so
 * those are ignored. The two path functions compute their results for real.
 *
 * The parameter types follow the C# declarations (User32.cs, Shell32.cs, Shlwapi.cs):
 * C# int is int32_t, IntPtr is intptr_t, UIntPtr is uintptr_t, and a string marshalled with
 * CharSet.Unicode is a NUL-terminated UTF-16 string (uint16_t, not wchar_t).
 *
 * The path functions get only this machine's paths: absolute paths starting with '/', in
 * which the relative picture paths from the .plrtypes/.tbltypes files may use '\' or '/'.
 * Both are separators, names are compared exactly (case-sensitively), and the results are
 * written with '/'. A path that does not start with '/' gives FALSE.
 *
 * The path functions' results: the C# callers (Shlwapi.cs) read the output buffer with
 * Marshal.PtrToStringAuto, which on Mono under Linux reads a 1-byte (UTF-8) string, not
 * UTF-16. So the results are written in UTF-8 (at most MAX_PATH * 2 bytes with the NUL,
 * which is what the callers allocate room for).
 *
 * Build: gcc -O2 -shared -fPIC -o libwin32stub.so win32.c
 */

#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>

#define MAX_PATH 260
#define FILE_ATTRIBUTE_DIRECTORY 0x10
#define ERROR_FILE_NOT_FOUND 2

#define EXPORT __attribute__((visibility("default")))

typedef uint16_t wch;

/* ---------------------------------------------------------------- helpers */

static size_t wlen(const wch *s)
{
	size_t n = 0;
	if (s)
		while (s[n])
			n++;
	return n;
}

static int is_sep(wch c)
{
	return c == '\\' || c == '/';
}

/* Converts a UTF-16 string to a newly allocated UTF-8 string (NULL gives NULL). */
static char *to_utf8(const wch *s)
{
	size_t n, i, o = 0;
	char *out;
	if (!s)
		return NULL;
	n = wlen(s);
	out = malloc(n * 3 + 1);
	if (!out)
		return NULL;
	for (i = 0; i < n; i++) {
		uint32_t c = s[i];
		if (c >= 0xD800 && c <= 0xDBFF && i + 1 < n && s[i + 1] >= 0xDC00 && s[i + 1] <= 0xDFFF) {
			c = 0x10000 + ((c - 0xD800) << 10) + (s[i + 1] - 0xDC00);
			i++;
		}
		if (c < 0x80) {
			out[o++] = (char)c;
		} else if (c < 0x800) {
			out[o++] = (char)(0xC0 | (c >> 6));
			out[o++] = (char)(0x80 | (c & 0x3F));
		} else if (c < 0x10000) {
			out[o++] = (char)(0xE0 | (c >> 12));
			out[o++] = (char)(0x80 | ((c >> 6) & 0x3F));
			out[o++] = (char)(0x80 | (c & 0x3F));
		} else {
			out[o++] = (char)(0xF0 | (c >> 18));
			out[o++] = (char)(0x80 | ((c >> 12) & 0x3F));
			out[o++] = (char)(0x80 | ((c >> 6) & 0x3F));
			out[o++] = (char)(0x80 | (c & 0x3F));
		}
	}
	out[o] = 0;
	return out;
}

/* Moves *s past separators to the next name and returns its length (0 at the end). */
static size_t next_seg(const wch **s)
{
	size_t n = 0;
	while (is_sep(**s))
		(*s)++;
	while ((*s)[n] && !is_sep((*s)[n]))
		n++;
	return n;
}

static int count_segs(const wch *s)
{
	int n = 0;
	size_t len;
	for (; (len = next_seg(&s)) > 0; s += len)
		n++;
	return n;
}

/* Appends to a MAX_PATH buffer; returns 0 when it would not fit with its terminator. */
static int put(wch *dst, size_t *pos, const wch *src, size_t len)
{
	if (*pos + len >= MAX_PATH)
		return 0;
	memcpy(dst + *pos, src, len * sizeof(wch));
	*pos += len;
	dst[*pos] = 0;
	return 1;
}

/* ---------------------------------------------------------------- USER32 */

/* C#: int SendMessageW(int hWnd, int Message, int wParam, int lParam) */
EXPORT int32_t SendMessageW(int32_t hWnd, int32_t Msg, int32_t wParam, int32_t lParam)
{
	fprintf(stderr, "SendMessageW hwnd=%d msg=0x%04X wParam=%d lParam=%d\n",
		hWnd, (unsigned)Msg, wParam, lParam);
	fflush(stderr);
	return 0;
}

/* C#: IntPtr SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, IntPtr X, IntPtr Y,
 *                         IntPtr cx, IntPtr cy, UIntPtr uFlags) */
EXPORT intptr_t SetWindowPos(intptr_t hWnd, intptr_t hWndInsertAfter, intptr_t X, intptr_t Y,
	intptr_t cx, intptr_t cy, uintptr_t uFlags)
{
	(void)hWnd; (void)hWndInsertAfter; (void)X; (void)Y; (void)cx; (void)cy; (void)uFlags;
	return 1;
}

/* ---------------------------------------------------------------- SHELL32 */

/* C#: IntPtr ShellExecuteW(IntPtr hwnd, string lpOperation, string lpFile,
 *                          IntPtr lpParameters, IntPtr lpDirectory, int nShowCmd) */
EXPORT intptr_t ShellExecuteW(intptr_t hwnd, const wch *lpOperation, const wch *lpFile,
	const wch *lpParameters, const wch *lpDirectory, int32_t nShowCmd)
{
	char *verb = to_utf8(lpOperation);
	char *file = to_utf8(lpFile);
	struct stat st;
	int found = file && *file && stat(file, &st) == 0;
	(void)hwnd; (void)lpParameters; (void)lpDirectory;

	fprintf(stderr, "ShellExecuteW verb=\"%s\" file=\"%s\" show=%d\n",
		verb ? verb : "open", file ? file : "", nShowCmd);
	fprintf(stderr, "ShellExecuteW %s\n", found ? "file exists: returns 42" : "file not found: returns 2");
	fflush(stderr);

	free(verb); free(file);
	return found ? 42 : ERROR_FILE_NOT_FOUND;
}

/* ---------------------------------------------------------------- SHLWAPI */

/* Copies a finished (NUL-terminated, < MAX_PATH characters) result into the caller's buffer.
 * Returns 0 (and leaves it empty) when it does not fit. */
static int emit_result(void *dst, const wch *src)
{
	char *utf8 = to_utf8(src);
	int ok = utf8 && strlen(utf8) < MAX_PATH * sizeof(wch);
	strcpy(dst, ok ? utf8 : "");
	free(utf8);
	return ok;
}

/*
 * C#: int PathCanonicalizeW(IntPtr lpszDst, string lpszSrc)
 * Drops "." names and lets ".." remove the name before it; ".." at the root is dropped
 * (Windows does the same). A trailing separator is kept after a name.
 * lpszDst holds MAX_PATH characters. Returns FALSE when the result does not fit.
 */
EXPORT int32_t PathCanonicalizeW(void *lpszDst, const wch *lpszSrc)
{
	const wch *s = lpszSrc;
	size_t pos = 1, len;
	int named = 0, ok;
	wch *buf;

	if (!lpszDst || !lpszSrc)
		return 0;
	*(char *)lpszDst = 0;
	/* The result is never longer than the source. */
	if (lpszSrc[0] != '/' || !(buf = malloc((wlen(lpszSrc) + 1) * sizeof(wch))))
		return 0;
	buf[0] = '/';
	for (; (len = next_seg(&s)) > 0; s += len) {
		if (len == 2 && s[0] == '.' && s[1] == '.') {
			while (pos > 1 && buf[--pos] != '/')
				;
			named = 0;
		} else if (len == 1 && s[0] == '.') {
			named = 0;
		} else {
			if (pos > 1)
				buf[pos++] = '/';
			memcpy(buf + pos, s, len * sizeof(wch));
			pos += len;
			named = 1;
		}
	}
	if (named && is_sep(s[-1]))
		buf[pos++] = '/';
	buf[pos] = 0;
	ok = pos < MAX_PATH && emit_result(lpszDst, buf);
	free(buf);
	return ok;
}

/*
 * C#: int PathRelativePathToW(IntPtr pszPath, string pszFrom, int dwAttrFrom,
 *                             string pszTo, int dwAttrTo)
 * Writes into pszPath (MAX_PATH characters) the path that leads from pszFrom to pszTo, as
 * Windows does: pszFrom is a directory when dwAttrFrom has FILE_ATTRIBUTE_DIRECTORY, else
 * a file whose directory is used; the result starts with "." or ".." and ends with the rest
 * of pszTo (its file name included), e.g. from /App/bin (directory) to /App/Images/x.png
 * gives ../Images/x.png. Returns FALSE (and an empty string) when the result does not fit.
 */
EXPORT int32_t PathRelativePathToW(void *pszPath, const wch *pszFrom, int32_t dwAttrFrom,
	const wch *pszTo, int32_t dwAttrTo)
{
	wch buf[MAX_PATH];
	const wch *f = pszFrom, *t = pszTo;
	int from_count, to_dir_count, common, i;
	size_t pos = 0, fl, tl;
	static const wch sep_dots[] = { '/', '.', '.' };

	if (!pszPath || !pszFrom || !pszTo)
		return 0;
	*(char *)pszPath = 0;
	if (pszFrom[0] != '/' || pszTo[0] != '/')
		return 0;

	from_count = count_segs(pszFrom);
	if (!(dwAttrFrom & FILE_ATTRIBUTE_DIRECTORY) && from_count > 0)
		from_count--;
	to_dir_count = count_segs(pszTo);
	if (!(dwAttrTo & FILE_ATTRIBUTE_DIRECTORY) && to_dir_count > 0)
		to_dir_count--;

	for (common = 0; common < from_count && common < to_dir_count; common++) {
		fl = next_seg(&f);
		tl = next_seg(&t);
		if (fl != tl || memcmp(f, t, fl * sizeof(wch)))
			break;
		f += fl;
		t += tl;
	}

	if (from_count == common && !put(buf, &pos, sep_dots + 1, 1))
		return 0;
	for (i = common; i < from_count; i++)
		if ((i > common && !put(buf, &pos, sep_dots, 1)) || !put(buf, &pos, sep_dots + 1, 2))
			return 0;
	for (; (tl = next_seg(&t)) > 0; t += tl)
		if (!put(buf, &pos, sep_dots, 1) || !put(buf, &pos, t, tl))
			return 0;
	return emit_result(pszPath, buf);
}
