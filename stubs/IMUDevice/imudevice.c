/*
 * Stand-in for the IMU device: a pseudo-terminal whose slave is linked as a serial port
 * (default /dev/ttyUSB0); it answers the driver's commands and streams the records of a
 * record file.
 *
 * Usage: imudevice RECORDFILE [PTYPATH [VERSION]]
 *   Links the pseudo-terminal's slave as PTYPATH (default /dev/ttyUSB0) and removes the
 *   link on SIGINT/SIGTERM. VERSION is the software version it reports (default
 *   "IMU-SIM 1.00").
 *
 * Record file: one record per line, decimal integers separated by blanks,
 *   "s ax ay az gx gy gz roll pitch yaw vx vy vz px py pz"
 * (the fields of the wire record below without the counter); blank lines and lines
 * starting with '#' are skipped. The records are streamed in a loop.
 *
 * Wire format (ASCII text lines ending in '\n'), shared with stubs/IMUDriver/IMUSerialCommunicationAPI.c:
 *   driver -> device:
 *     "START f"  start streaming records in format f: 0 BIN50 (50/s), 1 BIN100 (100/s),
 *                2 RAW200 (200/s)
 *     "STOP"     stop streaming
 *     "ARESET"   azimuth reset: the azimuth counts from the current heading
 *     "PRESET"   position reset: the position restarts at 0
 *     "OFFSET"   offset cancel: the current angular velocity becomes the bias
 *     "VER"      ask for the software version
 *   device -> driver:
 *     "R n s ax ay az gx gy gz roll pitch yaw vx vy vz px py pz"
 *                one record, decimal integers: n record counter, s status word
 *                (bit 0 sleep, bits 1-2 mode, bit 7 error check), then signed 16-bit
 *                counts of acceleration, angular velocity, attitude angle (roll, pitch,
 *                azimuth), direction velocity and direction position; RAW200 records
 *                end after yaw (no direction velocity/position)
 *     "V text"   the software version, 1..127 ASCII characters
 */
#define _GNU_SOURCE
#include <fcntl.h>
#include <poll.h>
#include <pty.h>
#include <signal.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <termios.h>
#include <time.h>
#include <unistd.h>

#define FIELDS 16

static volatile sig_atomic_t quit;
static void on_signal(int sig) { quit = 1; }

static double now_s(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return ts.tv_sec + ts.tv_nsec / 1e9;
}

int main(int argc, char **argv)
{
    if (argc < 2) {
        fprintf(stderr, "usage: %s RECORDFILE [PTYPATH [VERSION]]\n", argv[0]);
        return 2;
    }
    const char *link = argc > 2 ? argv[2] : "/dev/ttyUSB0";
    const char *ver = argc > 3 ? argv[3] : "IMU-SIM 1.00";

    FILE *f = fopen(argv[1], "r");
    if (!f) {
        perror(argv[1]);
        return 1;
    }
    long (*rec)[FIELDS] = NULL;
    int nrec = 0;
    char line[512];
    while (fgets(line, sizeof line, f)) {
        long v[FIELDS];
        char *p = line, *end;
        int i;
        for (i = 0; i < FIELDS; i++, p = end) {
            v[i] = strtol(p, &end, 10);
            if (end == p)
                break;
        }
        if (i == 0)
            continue;
        rec = realloc(rec, (nrec + 1) * sizeof *rec);
        memset(rec[nrec], 0, sizeof *rec);
        memcpy(rec[nrec++], v, i * sizeof(long));
    }
    fclose(f);
    if (nrec == 0) {
        fprintf(stderr, "%s: no records\n", argv[1]);
        return 1;
    }

    int master, slave;
    struct termios t;
    if (openpty(&master, &slave, NULL, NULL, NULL) != 0) {
        perror("openpty");
        return 1;
    }
    /* The slave stays open here so the master never reads EIO between driver sessions. */
    tcgetattr(slave, &t);
    cfmakeraw(&t);
    tcsetattr(slave, TCSANOW, &t);
    fcntl(master, F_SETFL, O_NONBLOCK);
    struct stat st;
    if (lstat(link, &st) == 0 && S_ISLNK(st.st_mode))
        unlink(link);
    if (symlink(ptsname(master), link) != 0) {
        perror(link);
        return 1;
    }
    struct sigaction sa = { .sa_handler = on_signal };
    sigaction(SIGINT, &sa, NULL);
    sigaction(SIGTERM, &sa, NULL);
    printf("%s -> %s, %d records\n", link, ptsname(master), nrec);
    fflush(stdout);

    static const int rates[] = { 50, 100, 200 };
    int format = 0, streaming = 0, cur = 0;
    uint32_t counter = 0;
    long yaw0 = 0, pos0[3] = { 0 }, bias[3] = { 0 };
    double next = now_s();
    char cmd[256];
    size_t used = 0;

    while (!quit) {
        double now = now_s();
        if (streaming && now >= next) {
            long *r = rec[cur];
            char out[256];
            int n = snprintf(out, sizeof out, "R %u %ld %ld %ld %ld %ld %ld %ld %ld %ld %d",
                             counter++, r[0], r[1], r[2], r[3], r[4] - bias[0], r[5] - bias[1],
                             r[6] - bias[2], r[7], r[8], (int16_t)(r[9] - yaw0));
            if (format != 2)
                n += snprintf(out + n, sizeof out - n, " %ld %ld %ld %ld %ld %ld", r[10], r[11],
                              r[12], r[13] - pos0[0], r[14] - pos0[1], r[15] - pos0[2]);
            out[n++] = '\n';
            write(master, out, n);      /* dropped when nobody reads the port */
            cur = (cur + 1) % nrec;
            next += 1.0 / rates[format];
            if (now - next > 0.1)
                next = now;
        }
        double wait = streaming ? next - now_s() : 0.1;
        struct timespec ts = { 0, wait > 0 ? (long)(wait * 1e9) : 0 };
        struct pollfd pfd = { master, POLLIN, 0 };
        if (ppoll(&pfd, 1, &ts, NULL) <= 0 || !(pfd.revents & POLLIN))
            continue;
        ssize_t n = read(master, cmd + used, sizeof cmd - used);
        if (n <= 0)
            continue;
        used += n;
        char *s = cmd, *nl;
        while ((nl = memchr(s, '\n', cmd + used - s))) {
            *nl = 0;
            /* "current" is the record last streamed */
            long *r = rec[(cur + nrec - 1) % nrec];
            if (strncmp(s, "START", 5) == 0) {
                format = atoi(s + 5);
                if (format < 0 || format > 2)
                    format = 0;
                streaming = 1;
                next = now_s();
            } else if (strcmp(s, "STOP") == 0) {
                streaming = 0;
            } else if (strcmp(s, "ARESET") == 0) {
                yaw0 = r[9];
            } else if (strcmp(s, "PRESET") == 0) {
                memcpy(pos0, &r[13], sizeof pos0);
            } else if (strcmp(s, "OFFSET") == 0) {
                memcpy(bias, &r[4], sizeof bias);
            } else if (strcmp(s, "VER") == 0) {
                char out[160];
                int len = snprintf(out, sizeof out, "V %.127s\n", ver);
                write(master, out, len);
            }
            s = nl + 1;
        }
        used -= s - cmd;
        memmove(cmd, s, used);
        if (used == sizeof cmd)
            used = 0;
    }
    unlink(link);
    return 0;
}
