/* Stand-in for GetVolumeInformation of kernel32.dll, which Mono does not have on Linux: it gives
   the serial of this machine's root volume, the file system id that statvfs reports for "/".
   It returns that number only; the other buffers are left as they are. Marees.exe.config maps
   kernel32.dll to this library. */
#include <sys/statvfs.h>

long GetVolumeInformation(const char *racine, char *nomVolume, unsigned tailleNom, unsigned *numeroSerie,
                          unsigned *longueurMaximale, unsigned *options, char *systeme, unsigned tailleSysteme)
{
    struct statvfs volume;
    if (statvfs("/", &volume) != 0)
        return 0;
    *numeroSerie = (unsigned)volume.f_fsid;
    return 1;
}
