/*
 * Stand-in for NetHookLoader.dll, the game vendor's native hook loader. The real one injects
 * NetHookCore.dll into the Windows game process and relays its network through a server;
 * neither can run here. This one only takes the two calls the launcher makes: SetParam prints
 * the values it got, InjectDll2Exe prints what it got and starts the program with that command
 * line, without waiting for it. It opens no socket and contacts no address.
 * Built by gcc into src/Resources/NetHookLoader.dll, which Properties/Resources.resx embeds.
 */
#include <spawn.h>
#include <stdio.h>
#include <string.h>

extern char **environ;

int SetParam(const char *virtualIp, const char *fwServerIp, long long fwServerPort, int gameId)
{
    printf("SetParam %s %s %lld %d\n", virtualIp, fwServerIp, fwServerPort, gameId);
    fflush(stdout);
    return 1;
}

int InjectDll2Exe(const char *exeFileName, const char *exeCommandLine)
{
    char path[4096], args[4096], *argv[64], *p;
    int argc = 1;
    pid_t pid;

    printf("InjectDll2Exe %s %s\n", exeFileName, exeCommandLine);
    fflush(stdout);
    snprintf(path, sizeof path, "%s", exeFileName);
    for (p = path; *p; p++)
        if (*p == '\\')
            *p = '/';
    snprintf(args, sizeof args, "%s", exeCommandLine);
    argv[0] = path;
    for (p = strtok(args, " "); p && argc < 63; p = strtok(NULL, " "))
        argv[argc++] = p;
    argv[argc] = NULL;
    return posix_spawn(&pid, path, NULL, NULL, argv, environ) == 0;
}
