/* placeholder: replaced by the IMU driver replacement */
