namespace WelroRel
{
}
