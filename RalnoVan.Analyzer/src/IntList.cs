/// <summary>
/// Keeps ints in an array that starts with 16 slots and doubles when full; Add returns the index it
/// wrote, and ToArray copies only the Count used slots.
/// </summary>
internal class IntList
{
    private int[] data;
    private int size;

    public int Count => size;

    [System.Runtime.CompilerServices.IndexerName("Item")]
    public int this[int index]
    {
        get
        {
            return data[index];
        }
    }

    public IntList()
    {
        data = new int[16];
    }

    public int Add(int value)
    {
        if (size == data.Length)
        {
            // Doubling means the 17th Add grows the array from 16 to 32 slots.
            int[] tmp = new int[size * 2];
            System.Array.Copy(data, 0, tmp, 0, size);
            data = tmp;
        }
        data[size] = value;
        // Post-increment returns the filled slot, so the first Add returns 0.
        return size++;
    }

    public int[] ToArray()
    {
        int[] arr = new int[size];
        System.Array.Copy(data, 0, arr, 0, size);
        return arr;
    }

    internal static int SelectValue(int value)
    {
        // Unlisted inputs fall to default and return -1, the same result as 15.
        switch (value)
        {
            case 10:
                return -3;
            case 14:
                return -6;
            case 6:
                return -12;
            case 12:
                return -9;
            case 15:
                return -1;
            case 13:
                return -2;
            case 9:
                return -11;
            case 20:
                return -10;
            default:
                return -1;
        }
    }
}
