/*
 * Replacement for the IMU driver IMUSerialCommunicationAPI.dll (Linux, built as
 * libIMUSerialCommunicationAPI.so): talks to the IMU on a serial port, with only
 * the functions that src/IMUSerialCommunicationAPI.cs calls.
 *
 * Wire format (ASCII text lines ending in '\n'), shared with stubs/IMUDevice/imudevice.c:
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
 *
 * Unit rule: each unit factor of IMUConfig is the full scale of a signed 16-bit count,
 * value = counts * factor / 32768 (Angle 180: 32767 counts = 180 deg). The direction
 * velocity comes out in m/s, times 1000 (mm/s) when DirVelLSB is set.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <fcntl.h>
#include <poll.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <termios.h>
#include <time.h>
#include <unistd.h>

#pragma pack(push, 4)
typedef struct { uint16_t Year, Month, DayOfWeek, Day, Hour, Minute, Second, Milliseconds; } SYSTEMTIME;
typedef struct { SYSTEMTIME Time; uint16_t DataSize; uint32_t Counter; uint16_t Status; } BINCODE;
typedef struct { double X, Y, Z; } XYZ;
typedef struct {
    uint32_t Time; double Latitude, Longitude; int16_t Altitude; double Direction, Velocity;
    uint8_t Number, Location;
} GPS;
typedef struct { BINCODE Comm; XYZ angvel, acc, attang, dirvel, dirpos; GPS gps; } IMUDATAFORMAT;
typedef struct {
    uint16_t Formatype;
    double Velocity, Acceleration, Angle, DirectionPosition, DirectionVelocity;
    int32_t DirVelLSB, BuleTooh;
} IMUConfig;
#pragma pack(pop)

#define WM_APP 0x8000
#define TIMEOUT_MS 1000

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static pthread_cond_t version_cond = PTHREAD_COND_INITIALIZER;
static int fd = -1;
static volatile int quit;
static pthread_t reader;
static void *hwnd;
static IMUConfig config;
static IMUDATAFORMAT latest;
static int output_on;
static double last_record;
static char version[128];
static int version_len;

static double now_ms(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return ts.tv_sec * 1000.0 + ts.tv_nsec / 1e6;
}

/* Mono's embedding API, found in the running process. The reader thread is attached to
   the root domain and stays in a GC-safe region while it waits on the port (Mono's
   default hybrid suspend would otherwise wait for it at every collection); it leaves that
   region only to post. */
static void *(*enter_unsafe)(void **);
static void (*exit_unsafe)(void *, void **);
static void *(*invoke)(void *, void *, void **, void **);
static void *post_message;

/* A native driver's thread keeps no process alive: Mono is told not to wait for the reader
   at exit, and the reader ends once the runtime shuts down. */
static int dont_wait(void *thread)
{
    return 0;
}

static void post(int msg)
{
    void *zero = NULL, *exc = NULL, *stackdata;
    void *args[4] = { &hwnd, &msg, &zero, &zero };
    if (!post_message)
        return;
    void *cookie = enter_unsafe(&stackdata);
    invoke(post_message, NULL, args, &exc);
    exit_unsafe(cookie, &stackdata);
}

/* Handles one line from the device. */
static void line_in(char *s, size_t len)
{
    if (s[0] == 'V' && s[1] == ' ') {
        pthread_mutex_lock(&lock);
        version_len = len - 2 > 127 ? 127 : len - 2;
        memcpy(version, s + 2, version_len);
        pthread_cond_signal(&version_cond);
        pthread_mutex_unlock(&lock);
        return;
    }
    if (s[0] != 'R')
        return;
    long v[17] = { 0 };
    char *p = s + 1, *end;
    for (int i = 0; i < 17; i++, p = end) {
        v[i] = strtol(p, &end, 10);
        if (end == p)
            break;
    }
    IMUDATAFORMAT d = { 0 };
    struct timespec ts;
    struct tm tm;
    clock_gettime(CLOCK_REALTIME, &ts);
    localtime_r(&ts.tv_sec, &tm);
    d.Comm.Time = (SYSTEMTIME){ tm.tm_year + 1900, tm.tm_mon + 1, tm.tm_wday, tm.tm_mday,
                                tm.tm_hour, tm.tm_min, tm.tm_sec, ts.tv_nsec / 1000000 };
    d.Comm.DataSize = len + 1;
    d.Comm.Counter = v[0];
    d.Comm.Status = v[1];
    pthread_mutex_lock(&lock);
    double k = 1.0 / 32768, dv = config.DirVelLSB ? 1000.0 : 1.0;
    d.acc = (XYZ){ v[2] * config.Acceleration * k, v[3] * config.Acceleration * k, v[4] * config.Acceleration * k };
    d.angvel = (XYZ){ v[5] * config.Velocity * k, v[6] * config.Velocity * k, v[7] * config.Velocity * k };
    d.attang = (XYZ){ v[8] * config.Angle * k, v[9] * config.Angle * k, v[10] * config.Angle * k };
    d.dirvel = (XYZ){ v[11] * config.DirectionVelocity * k * dv, v[12] * config.DirectionVelocity * k * dv,
                      v[13] * config.DirectionVelocity * k * dv };
    d.dirpos = (XYZ){ v[14] * config.DirectionPosition * k, v[15] * config.DirectionPosition * k,
                      v[16] * config.DirectionPosition * k };
    latest = d;
    last_record = now_ms();
    pthread_mutex_unlock(&lock);
    post(WM_APP);
}

static void *read_loop(void *arg)
{
    char buf[4096];
    size_t used = 0;
    void *(*root_domain)(void) = dlsym(RTLD_DEFAULT, "mono_get_root_domain");
    void *(*attach)(void *) = dlsym(RTLD_DEFAULT, "mono_thread_attach");
    void (*detach)(void *) = dlsym(RTLD_DEFAULT, "mono_thread_detach");
    void (*set_manage)(void *, int (*)(void *)) = dlsym(RTLD_DEFAULT, "mono_thread_set_manage_callback");
    int (*shutting_down)(void) = dlsym(RTLD_DEFAULT, "mono_runtime_is_shutting_down");
    void *(*assembly_open)(void *, const char *) = dlsym(RTLD_DEFAULT, "mono_domain_assembly_open");
    void *(*get_image)(void *) = dlsym(RTLD_DEFAULT, "mono_assembly_get_image");
    void *(*class_from_name)(void *, const char *, const char *) = dlsym(RTLD_DEFAULT, "mono_class_from_name");
    void *(*get_method)(void *, const char *, int) = dlsym(RTLD_DEFAULT, "mono_class_get_method_from_name");
    void *(*enter_safe)(void **) = dlsym(RTLD_DEFAULT, "mono_threads_enter_gc_safe_region");
    void (*exit_safe)(void *, void **) = dlsym(RTLD_DEFAULT, "mono_threads_exit_gc_safe_region");
    void *thread = NULL, *cookie = NULL, *stackdata;
    enter_unsafe = dlsym(RTLD_DEFAULT, "mono_threads_enter_gc_unsafe_region");
    exit_unsafe = dlsym(RTLD_DEFAULT, "mono_threads_exit_gc_unsafe_region");
    invoke = dlsym(RTLD_DEFAULT, "mono_runtime_invoke");
    if (root_domain) {
        void *domain = root_domain();
        thread = attach(domain);
        set_manage(thread, dont_wait);
        void *image = get_image(assembly_open(domain, "System.Windows.Forms"));
        post_message = get_method(class_from_name(image, "System.Windows.Forms", "XplatUI"), "PostMessage", 4);
        cookie = enter_safe(&stackdata);
    }
    while (!quit && !(thread && shutting_down())) {
        struct pollfd pfd = { fd, POLLIN, 0 };
        if (poll(&pfd, 1, 100) > 0) {
            ssize_t n = read(fd, buf + used, sizeof buf - used);
            if (n <= 0) {
                usleep(100000);         /* the device has gone; the timeout below reports it */
            } else {
                used += n;
                char *s = buf, *nl;
                while ((nl = memchr(s, '\n', buf + used - s))) {
                    *nl = 0;
                    line_in(s, nl - s);
                    s = nl + 1;
                }
                used -= s - buf;
                memmove(buf, s, used);
                if (used == sizeof buf)
                    used = 0;
            }
        }
        pthread_mutex_lock(&lock);
        int timed_out = output_on && now_ms() - last_record > TIMEOUT_MS;
        if (timed_out)
            output_on = 0;
        pthread_mutex_unlock(&lock);
        if (timed_out)
            post(WM_APP + 1);
    }
    if (thread) {
        exit_safe(cookie, &stackdata);
        detach(thread);
    }
    return NULL;
}

static int send_command(const char *cmd)
{
    size_t len = strlen(cmd);
    return fd >= 0 && write(fd, cmd, len) == (ssize_t)len ? 0 : -1;
}

int IMU_COMM_API_Close(void)
{
    if (fd < 0)
        return -1;
    quit = 1;
    pthread_join(reader, NULL);
    close(fd);
    fd = -1;
    output_on = 0;
    return 0;
}

int IMU_COMM_API_Open(void *wnd, const char *port)
{
    struct termios t;
    IMU_COMM_API_Close();
    int f = open(port, O_RDWR | O_NOCTTY);
    if (f < 0)
        return -1;
    if (tcgetattr(f, &t) != 0) {
        close(f);
        return -1;
    }
    cfmakeraw(&t);
    cfsetspeed(&t, B115200);
    t.c_cflag |= CLOCAL | CREAD;
    tcsetattr(f, TCSANOW, &t);
    tcflush(f, TCIOFLUSH);
    fd = f;
    hwnd = wnd;
    quit = 0;
    pthread_create(&reader, NULL, read_loop, NULL);
    return 0;
}

int IMU_COMM_API_IsOpen(void)
{
    return fd >= 0;
}

void IMU_COMM_API_SetIMUConfiguration(const IMUConfig *c)
{
    pthread_mutex_lock(&lock);
    config = *c;
    pthread_mutex_unlock(&lock);
}

int IMU_COMM_API_DataOutputStart(void)
{
    char cmd[16];
    pthread_mutex_lock(&lock);
    snprintf(cmd, sizeof cmd, "START %u\n", config.Formatype);
    last_record = now_ms();
    output_on = 1;
    pthread_mutex_unlock(&lock);
    return send_command(cmd);
}

int IMU_COMM_API_DataOutputStop(void)
{
    pthread_mutex_lock(&lock);
    output_on = 0;
    pthread_mutex_unlock(&lock);
    return send_command("STOP\n");
}

int IMU_COMM_API_AzimuthalReset(void)
{
    return send_command("ARESET\n");
}

int IMU_COMM_API_PositionReset(void)
{
    return send_command("PRESET\n");
}

int IMU_COMM_API_OffsetCancel(void)
{
    return send_command("OFFSET\n");
}

IMUDATAFORMAT IMU_COMM_API_IMUDataRead(void)
{
    pthread_mutex_lock(&lock);
    IMUDATAFORMAT d = latest;
    pthread_mutex_unlock(&lock);
    return d;
}

/* Asks the device for its version and waits up to 1 s for the answer; returns its
   length, or 0 when none came. */
int IMU_COMM_API_SoftwareVersion(char *buffer)
{
    struct timespec until;
    pthread_mutex_lock(&lock);
    version_len = 0;
    pthread_mutex_unlock(&lock);
    if (send_command("VER\n") != 0)
        return 0;
    clock_gettime(CLOCK_REALTIME, &until);
    until.tv_sec += 1;
    pthread_mutex_lock(&lock);
    while (version_len == 0 && pthread_cond_timedwait(&version_cond, &lock, &until) == 0)
        ;
    int len = version_len;
    memcpy(buffer, version, len);
    pthread_mutex_unlock(&lock);
    return len;
}
