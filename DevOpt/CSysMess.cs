namespace DevOpt
{
    public static class CSysMess { }
}
