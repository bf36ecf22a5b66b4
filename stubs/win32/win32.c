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
 * else ERROR_FILE_NOT_FOUND (2). The two path functions compute their results for real.
 *
 * The parameter types follow the C# declarations (User32.cs, Shell32.cs, Shlwapi32.cs):
 * C# int is int32_t, IntPtr is intptr_t, UIntPtr is uintptr_t, and a string marshalled with
 * CharSet.Unicode is a NUL-terminated UTF-16 string (uint16_t, not wchar_t).
 *
 * The path functions' results: the C# callers (Shlwapi32.cs) read the output buffer with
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
#define MAX_SEGMENTS 256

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

static int file_exists(const char *path)
{
	struct stat st;
	return path && *path && stat(path, &st) == 0;
}

/* The separator to write: the first one the path uses, else the given default. */
static wch sep_style(const wch *s, wch dflt)
{
	if (s)
		for (; *s; s++)
			if (is_sep(*s))
				return *s;
	return dflt;
}

static wch fold(wch c)
{
	return (c >= 'a' && c <= 'z') ? (wch)(c - 'a' + 'A') : c;
}

/*
 * A path split into its root and its segments. The root is "" (relative), "\" or "/"
 * (rooted), "X:" (drive-relative), "X:\" (drive root) or "\\server\share" (UNC).
 * Segments point into the source string; empty segments are dropped.
 */
struct split_path {
	const wch *root;
	size_t root_len;
	int rooted; /* the root ends in a separator, so ".." cannot climb above it */
	const wch *seg[MAX_SEGMENTS];
	size_t seg_len[MAX_SEGMENTS];
	int count;
	int trailing_sep;
};

static int split(const wch *s, struct split_path *p)
{
	size_t n = wlen(s), i = 0;
	memset(p, 0, sizeof *p);
	p->root = s;
	if (n >= 2 && is_sep(s[0]) && is_sep(s[1])) {
		/* UNC: \\server\share */
		int parts = 0;
		i = 2;
		while (i < n && parts < 2) {
			while (i < n && !is_sep(s[i]))
				i++;
			parts++;
			if (parts < 2 && i < n)
				i++;
		}
		p->rooted = 1;
	} else if (n >= 2 && s[1] == ':' && ((s[0] >= 'A' && s[0] <= 'Z') || (s[0] >= 'a' && s[0] <= 'z'))) {
		i = 2;
		if (i < n && is_sep(s[i])) {
			i++;
			p->rooted = 1;
		}
	} else if (n >= 1 && is_sep(s[0])) {
		i = 1;
		p->rooted = 1;
	}
	p->root_len = i;
	while (i < n) {
		size_t start;
		while (i < n && is_sep(s[i]))
			i++;
		if (i >= n)
			break;
		start = i;
		while (i < n && !is_sep(s[i]))
			i++;
		if (p->count >= MAX_SEGMENTS)
			return 0;
		p->seg[p->count] = s + start;
		p->seg_len[p->count] = i - start;
		p->count++;
	}
	p->trailing_sep = n > p->root_len && is_sep(s[n - 1]);
	return 1;
}

static int seg_is(const wch *seg, size_t len, const char *what)
{
	size_t i;
	if (len != strlen(what))
		return 0;
	for (i = 0; i < len; i++)
		if (seg[i] != (wch)what[i])
			return 0;
	return 1;
}

static int seg_equal(const wch *a, size_t alen, const wch *b, size_t blen, int ignore_case)
{
	size_t i;
	if (alen != blen)
		return 0;
	for (i = 0; i < alen; i++)
		if (ignore_case ? fold(a[i]) != fold(b[i]) : a[i] != b[i])
			return 0;
	return 1;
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

static int put_sep(wch *dst, size_t *pos, wch sep)
{
	return put(dst, pos, &sep, 1);
}

/* Writes a root with its separators in the chosen style. */
static int put_root(wch *dst, size_t *pos, const struct split_path *p, wch sep)
{
	size_t i;
	for (i = 0; i < p->root_len; i++) {
		wch c = is_sep(p->root[i]) ? sep : p->root[i];
		if (!put(dst, pos, &c, 1))
			return 0;
	}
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
	char *params = to_utf8(lpParameters);
	char *dir = to_utf8(lpDirectory);
	char *unix_file = NULL, *in_dir = NULL;
	int found = 0;
	(void)hwnd;

	fprintf(stderr, "ShellExecuteW verb=\"%s\" file=\"%s\"", verb ? verb : "open", file ? file : "");
	if (params)
		fprintf(stderr, " parameters=\"%s\"", params);
	if (dir)
		fprintf(stderr, " directory=\"%s\"", dir);
	fprintf(stderr, " show=%d\n", nShowCmd);

	if (file) {
		char *c;
		found = file_exists(file);
		unix_file = strdup(file);
		if (!found && unix_file) {
			for (c = unix_file; *c; c++)
				if (*c == '\\')
					*c = '/';
			found = file_exists(unix_file);
		}
		if (!found && unix_file && dir && unix_file[0] != '/') {
			in_dir = malloc(strlen(dir) + strlen(unix_file) + 2);
			if (in_dir) {
				sprintf(in_dir, "%s/%s", dir, unix_file);
				for (c = in_dir; *c; c++)
					if (*c == '\\')
						*c = '/';
				found = file_exists(in_dir);
			}
		}
	}
	fprintf(stderr, "ShellExecuteW %s\n", found ? "file exists: returns 42" : "file not found: returns 2");
	fflush(stderr);

	free(verb); free(file); free(params); free(dir); free(unix_file); free(in_dir);
	return found ? 42 : ERROR_FILE_NOT_FOUND;
}

/* ---------------------------------------------------------------- SHLWAPI */

/* Clears a result buffer. */
static void clear_result(void *dst)
{
	((char *)dst)[0] = 0;
}

/* Copies a finished (NUL-terminated, < MAX_PATH characters) result into the caller's buffer.
 * Returns 0 (and leaves it empty) when it does not fit. */
static int emit_result(void *dst, const wch *src)
{
	char *utf8 = to_utf8(src);
	size_t n;
	if (!utf8) {
		clear_result(dst);
		return 0;
	}
	n = strlen(utf8);
	if (n + 1 > MAX_PATH * sizeof(wch)) {
		free(utf8);
		clear_result(dst);
		return 0;
	}
	memcpy(dst, utf8, n + 1);
	free(utf8);
	return 1;
}

/*
 * C#: int PathCanonicalizeW(IntPtr lpszDst, string lpszSrc)
 * Drops "." segments and lets ".." remove the segment before it; ".." at a root is dropped
 * (Windows does the same), ".." at the start of a relative path is kept. Both '\' and '/'
 * are separators; the result uses the first separator the source uses ('\' if none).
 * lpszDst holds MAX_PATH characters. Returns FALSE when the result does not fit.
 */
EXPORT int32_t PathCanonicalizeW(void *lpszDst, const wch *lpszSrc)
{
	wch buf[MAX_PATH];
	struct split_path p;
	int keep[MAX_SEGMENTS];
	int kept = 0, i, wrote = 0;
	size_t pos = 0;
	wch sep;

	if (!lpszDst || !lpszSrc)
		return 0;
	clear_result(lpszDst);
	buf[0] = 0;
	sep = sep_style(lpszSrc, '\\');
	if (!split(lpszSrc, &p))
		return 0;

	for (i = 0; i < p.count; i++) {
		if (seg_is(p.seg[i], p.seg_len[i], "."))
			continue;
		if (seg_is(p.seg[i], p.seg_len[i], "..")) {
			if (kept > 0 && !seg_is(p.seg[keep[kept - 1]], p.seg_len[keep[kept - 1]], ".."))
				kept--;
			else if (!p.rooted && p.root_len == 0)
				keep[kept++] = i; /* relative path climbing above its start */
			continue;
		}
		keep[kept++] = i;
	}

	if (!put_root(buf, &pos, &p, sep))
		goto too_long;
	if (p.root_len >= 2 && is_sep(p.root[0]) && is_sep(p.root[1]) && kept > 0)
		if (!put_sep(buf, &pos, sep)) /* UNC root has no trailing separator */
			goto too_long;
	for (i = 0; i < kept; i++) {
		if (wrote && !put_sep(buf, &pos, sep))
			goto too_long;
		if (!put(buf, &pos, p.seg[keep[i]], p.seg_len[keep[i]]))
			goto too_long;
		wrote = 1;
	}
	if (wrote && p.trailing_sep && !seg_is(p.seg[p.count - 1], p.seg_len[p.count - 1], "..")
		&& !seg_is(p.seg[p.count - 1], p.seg_len[p.count - 1], "."))
		if (!put_sep(buf, &pos, sep))
			goto too_long;
	if (pos == 0) {
		/* Windows gives "\" for an empty or fully collapsed relative path. */
		buf[0] = sep;
		buf[1] = 0;
	}
	return emit_result(lpszDst, buf);

too_long:
	return 0;
}

/*
 * C#: int PathRelativePathToW(IntPtr pszPath, string pszFrom, int dwAttrFrom,
 *                             string pszTo, int dwAttrTo)
 * Writes into pszPath (MAX_PATH characters) the path that leads from pszFrom to pszTo, as
 * Windows does: pszFrom is a directory when dwAttrFrom has FILE_ATTRIBUTE_DIRECTORY, else
 * a file whose directory is used; the result starts with "." or ".." and ends with the rest
 * of pszTo (its file name included), e.g. from C:\App\bin (directory) to
 * C:\App\Images\x.png gives ..\Images\x.png. Returns FALSE (and an empty string) when the
 * two have no common root or the result does not fit. Both '\' and '/' are separators; the
 * result uses the separator style of pszFrom (else of pszTo, else '\'). Names are compared
 * without regard to ASCII case for '\'-style (Windows) paths and exactly for '/'-style ones.
 */
EXPORT int32_t PathRelativePathToW(void *pszPath, const wch *pszFrom, int32_t dwAttrFrom,
	const wch *pszTo, int32_t dwAttrTo)
{
	wch buf[MAX_PATH];
	struct split_path f, t;
	int from_count, to_dir_count, common = 0, i, ignore_case;
	size_t pos = 0;
	wch sep;
	static const wch dot[] = { '.', '.' };

	if (!pszPath || !pszFrom || !pszTo)
		return 0;
	clear_result(pszPath);
	buf[0] = 0;
	sep = sep_style(pszFrom, sep_style(pszTo, '\\'));
	ignore_case = sep == '\\';
	if (!split(pszFrom, &f) || !split(pszTo, &t))
		return 0;

	from_count = f.count;
	if (!(dwAttrFrom & FILE_ATTRIBUTE_DIRECTORY) && from_count > 0)
		from_count--;
	to_dir_count = t.count;
	if (!(dwAttrTo & FILE_ATTRIBUTE_DIRECTORY) && to_dir_count > 0)
		to_dir_count--;

	/* The roots must be the same ('\' and '/' alike). */
	if (f.root_len != t.root_len || f.rooted != t.rooted)
		return 0;
	for (i = 0; i < (int)f.root_len; i++) {
		wch a = f.root[i], b = t.root[i];
		if (is_sep(a) && is_sep(b))
			continue;
		if (fold(a) != fold(b))
			return 0;
	}

	while (common < from_count && common < to_dir_count
		&& seg_equal(f.seg[common], f.seg_len[common], t.seg[common], t.seg_len[common], ignore_case))
		common++;

	/* Two relative paths, or two bare drive prefixes, need a common first segment. */
	if (!f.rooted && common == 0)
		return 0;

	if (from_count == common) {
		if (!put(buf, &pos, dot, 1))
			goto too_long;
	} else {
		for (i = common; i < from_count; i++) {
			if (i > common && !put_sep(buf, &pos, sep))
				goto too_long;
			if (!put(buf, &pos, dot, 2))
				goto too_long;
		}
	}
	for (i = common; i < t.count; i++) {
		if (!put_sep(buf, &pos, sep) || !put(buf, &pos, t.seg[i], t.seg_len[i]))
			goto too_long;
	}
	return emit_result(pszPath, buf);

too_long:
	return 0;
}
