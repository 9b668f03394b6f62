/* placeholder: replaced by the IMU device stand-in */
int main(void) { return 0; }
