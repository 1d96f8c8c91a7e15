/*
 * Windows の user32.dll の代わり (スタブ) です。
 * Windows 以外の環境で HotKeyUtility が呼び出す RegisterHotKey と UnregisterHotKey だけを持ちます。
 * ホット キーは登録されません。呼び出しを標準エラー出力に書き出し、成功を返します。
 * IDBank のビルドが gcc で libuser32.so にして IDBank.exe の横に置き、Mono がそれを読み込みます。
 */
#include <stdio.h>

int RegisterHotKey(unsigned int hwnd, unsigned int id, unsigned int modifiers, unsigned int key)
{
	fprintf(stderr, "user32 stub: RegisterHotKey(hwnd=0x%x, id=%u, modifiers=0x%x, key=0x%x)\n", hwnd, id, modifiers, key);
	return 1;
}

int UnregisterHotKey(unsigned int hwnd, unsigned int id)
{
	fprintf(stderr, "user32 stub: UnregisterHotKey(hwnd=0x%x, id=%u)\n", hwnd, id);
	return 1;
}
