/*
 * Stand-in for CreateEnrollData.dll (card/password enrolment data of the FK terminals).
 * The 40-byte card/password enrolment data is an 8-byte tag followed by up to 32 bytes of text;
 * GetPassCard returns that text. Only the function the program calls is here.
 */
#include <string.h>

int GetPassCard(int deviceKind, int backup, const unsigned char *enrollData, unsigned char *passCard, int *len)
{
    int n = 0;
    if (!enrollData || !passCard || !len) return -5;
    while (n < 32 && enrollData[8 + n]) { passCard[n] = enrollData[8 + n]; n++; }
    *len = n;
    return 1;
}
