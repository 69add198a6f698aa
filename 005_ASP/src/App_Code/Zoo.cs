/// <summary>One value of a column of an imported file, compared by its value (the policy holders import counts distinct and empty ones).</summary>
public class Zoo<T>
{
    public T Field1 { get; private set; }

    public Zoo(T field1)
    {
        Field1 = field1;
    }

    public override bool Equals(object obj)
    {
        Zoo<T> other = obj as Zoo<T>;
        return other != null && object.Equals(Field1, other.Field1);
    }

    public override int GetHashCode()
    {
        return Field1 == null ? 0 : Field1.GetHashCode();
    }
}
