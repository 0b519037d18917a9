/*
 * Appends the integrity checksum that NativeSettings.LoadSettings checks to
 * the built engine stand-in: the hash of all bytes, computed with the values
 * of ConstantTable.txt, stored in 4 bytes in the order of those values.
 * Usage: qpcsign ConstantTable.txt QuickPIPc.dll
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>

static int c[512];

int main(int argc, char **argv)
{
    FILE *t, *f;
    int offset, value;
    long len, i;
    unsigned char *data;
    if (argc != 3 || !(t = fopen(argv[1], "r"))) return 2;
    while (fscanf(t, "%d\t%d%*[^\n]", &offset, &value) == 2)
        if (offset >= 0 && offset < 512 * 4 && offset % 4 == 0) c[offset / 4] = value;
    fclose(t);
#define C(n) c[(n) / 4]
    if (!(f = fopen(argv[2], "r+b"))) return 2;
    fseek(f, 0, SEEK_END);
    len = ftell(f);
    data = malloc(len + 1);
    fseek(f, 0, SEEK_SET);
    if (fread(data, 1, len, f) != (size_t)len) return 2;
    int32_t eor = C(32), shift = C(36) + (int32_t)len % C(40), hash = C(44);
    for (i = C(56); i < len; i += C(96)) {
        uint32_t sample = data[i];
        hash ^= (int32_t)(sample << ((eor * C(60) % C(64)) & C(68)));
        hash ^= (int32_t)(sample << ((C(72) - eor * C(76) % C(80)) & C(84)));
        if ((eor += C(88)) > shift) eor = C(92);
    }
    uint32_t h = (uint32_t)hash;
    unsigned char trailer[4] = { (unsigned char)(h >> 0), (unsigned char)(h >> C(100)), (unsigned char)(h >> C(104)), (unsigned char)(h >> C(108)) };
    fseek(f, 0, SEEK_END);
    fwrite(trailer, 1, C(28), f);
    return fclose(f) == 0 ? 0 : 2;
}
