/*
 * Stand-in for the TUSB-S03CN2 counter and its driver TUSBS03CN2.dll, neither of which can be had here.
 * Built as libTUSBS03CN2.so, the name under which Mono finds [DllImport("TUSBS03CN2.dll")].
 *
 * It is one device whose ID is TUSBS03CN2_STUB_ID (default 0) and whose input signals are
 * TUSBS03CN2_STUB_HZ, e.g. "1234567,200,0": Hz on INPUT1..3, 0 or absent for no signal. Both are read when
 * the device is opened. Each reading is counted from the signal and the settings the program sent:
 * frequency mode counts whole cycles in the gate time, period mode counts clock ticks in one period.
 * Return codes: 0 success, 1 ID outside 0..15, 3 already open, 5 no device with that ID, 7 not open,
 * 8 channel over 2 or setting out of range.
 */
#include <math.h>
#include <stdlib.h>

static short open_id = -1;
static double hz[3];
static unsigned char mode[3] = { 1, 1, 1 }, gate[3], clock[3], divider[3], edge[3];

static short check_open(short id)
{
	if (id < 0 || id > 15)
		return 1;
	return id == open_id ? 0 : 7;
}

static short set(short id, unsigned char ch, unsigned char value, unsigned char max, unsigned char *setting)
{
	short ret = check_open(id);

	if (ret != 0)
		return ret;
	if (ch > 2 || value > max)
		return 8;
	setting[ch] = value;
	return 0;
}

short Tusbs03cn2_Device_Open(short id)
{
	const char *env = getenv("TUSBS03CN2_STUB_ID");
	char *end;
	int ch;

	if (id < 0 || id > 15)
		return 1;
	if (id != (env ? atoi(env) : 0))
		return 5;
	if (id == open_id)
		return 3;
	env = getenv("TUSBS03CN2_STUB_HZ");
	for (ch = 0; ch < 3; ch++)
	{
		hz[ch] = env ? strtod(env, &end) : 0;
		env = env && *end == ',' ? end + 1 : NULL;
	}
	open_id = id;
	return 0;
}

short Tusbs03cn2_Device_Close(short id)
{
	short ret = check_open(id);

	if (ret == 0)
		open_id = -1;
	return ret;
}

short Tusbs03cn2_Counter_Mode(short id, unsigned char ch, unsigned char value)
{
	return set(id, ch, value, 1, mode);
}

short Tusbs03cn2_Gate_Time(short id, unsigned char ch, unsigned char value)
{
	return set(id, ch, value, 3, gate);
}

short Tusbs03cn2_Cnt_Clock_Set(short id, unsigned char ch, unsigned char value)
{
	return set(id, ch, value, 3, clock);
}

short Tusbs03cn2_Divider_Set(short id, unsigned char ch, unsigned char value)
{
	return set(id, ch, value, 3, divider);
}

short Tusbs03cn2_Ext_Input_Set(short id, unsigned char ch, unsigned char value)
{
	/* A steady signal has as many rising as falling edges, so the edge does not change the count. */
	return set(id, ch, value, 1, edge);
}

short Tusbs03cn2_Counter_Read(short id, unsigned char ch, int *count, unsigned char *status)
{
	short ret = check_open(id);

	if (ret != 0)
		return ret;
	if (ch > 2)
		return 8;
	*count = 0;
	*status = hz[ch] > 0;
	if (*status == 0)
		return 0;
	if (mode[ch] == 1)
		/* gate time 10^(gate - 2) s */
		*count = (int)floor(hz[ch] * pow(10, gate[ch]) / 100);
	else
		/* tick = clock 10^(clock - 7) s made smaller by the divider 1/10^divider */
		*count = (int)floor(pow(10, 7 + divider[ch] - clock[ch]) / hz[ch]);
	return 0;
}
