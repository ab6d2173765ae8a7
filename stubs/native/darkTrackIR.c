/* Stand-in for the native head-tracker library "darkTrackIR" imported by Script_Truck_InnerCamRotate.cs
   (class TrackIR). No tracker is connected: every call reports failure (a 4-byte BOOL false) and every
   axis reads 0. */

int init(void) { return 0; }
int shutdown(void) { return 0; }
int recenter(void) { return 0; }
int loop(void) { return 0; }
int startTracking(void) { return 0; }
int stopTracking(void) { return 0; }
float getRotX(void) { return 0.0f; }
float getRotY(void) { return 0.0f; }
float getRotZ(void) { return 0.0f; }
float getPosX(void) { return 0.0f; }
float getPosY(void) { return 0.0f; }
float getPosZ(void) { return 0.0f; }
