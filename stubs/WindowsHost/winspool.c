/* Stands in for winspool.drv's SetDefaultPrinter: sets this user's default CUPS printer with
   `lpoptions -d NAME`. Under Mono, CharSet.Auto passes the name as a UTF-8 string. */
#include <spawn.h>
#include <sys/wait.h>

extern char **environ;

int SetDefaultPrinter(const char *name)
{
    char *argv[] = { "lpoptions", "-d", (char *)name, 0 };
    pid_t pid;
    int status;
    posix_spawn_file_actions_t actions;

    if (name == 0 || name[0] == 0)
        return 0;
    posix_spawn_file_actions_init(&actions);
    posix_spawn_file_actions_addopen(&actions, 1, "/dev/null", 1, 0);
    posix_spawn_file_actions_addopen(&actions, 2, "/dev/null", 1, 0);
    status = posix_spawnp(&pid, "lpoptions", &actions, 0, argv, environ);
    posix_spawn_file_actions_destroy(&actions);
    if (status != 0 || waitpid(pid, &status, 0) < 0)
        return 0;
    return WIFEXITED(status) && WEXITSTATUS(status) == 0;
}
