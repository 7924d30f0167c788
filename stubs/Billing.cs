// Stand-in for the store's billing: unpaid, it refuses purchases; only a test's own call sets paid.
public static class Store
{
    public static bool paid;
    static System.Collections.Generic.HashSet<string> bought = new();
    public static bool Purchase(string product) => paid && bought.Add(product);
    public static bool Owns(string product) => bought.Contains(product);
}
