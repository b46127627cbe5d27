/*
 * Stand-in for utlis.dll, the program's private native licence library, which cannot be had.
 * It exports the calls MimeTec.Utils declares, and refuses every one: its checks never pass and
 * its calls answer "refused". Nothing passes the licence through it.
 * Built with the program (src/Dragon.csproj): gcc -shared -fPIC -o stubs/libutlis.so stubs/utlis.c
 * Mono finds it through the dllmap in src/App.config (utlis.dll -> libutlis.so).
 */
#include <stdint.h>

static const char refused[] = "refused";

const char *jiami(int64_t p0, const char *p1, const char *p2) { return refused; }
int jisuank(const char *p0) { return 0; }
int IdCheck(void) { return 0; }
void Ksyanzheng(void) { }
const char *reguser(const char *p0, const char *p1, const char *p2) { return refused; }
const char *cpay(const char *p0, const char *p1) { return refused; }
const char *goin(const char *p0, const char *p1, const char *p2) { return refused; }
const char *dapi(const char *p0) { return refused; }
const char *viewinfo(const char *p0) { return refused; }
