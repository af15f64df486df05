/* Stand-in for the keyboard's native MathLibrary.dll, which needs a device these machines lack.
   getKeyboardType reports the type in the environment variable KEYBOARD_TYPE, 0 when unset. */
#include <stdlib.h>

int getKeyboardType(void)
{
    const char *type = getenv("KEYBOARD_TYPE");
    return type ? atoi(type) : 0;
}
