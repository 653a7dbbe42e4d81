/*
 * Stand-in for Encrypt.dll (scrambles the card/password text of the face terminals).
 * A byte-wise XOR with a position key, so Decrypt undoes Encrypt.
 */
void Encrypt(unsigned char *buff, int len)
{
    for (int i = 0; i < len; i++) buff[i] ^= (unsigned char)(0x5A + i * 37);
}

void Decrypt(unsigned char *buff, int len)
{
    Encrypt(buff, len);
}
