namespace Gestor.Model.Domain.Generic
{
    /// <summary>
    /// One audited field: its name, its label and its value. Two are equal when all three are, so
    /// a snapshot can be searched with List.Contains.
    /// </summary>
    public class FieldInformation
    {
        public string Name { get; set; }

        public string Description { get; set; }

        public dynamic Value { get; set; }

        public override bool Equals(object obj)
        {
            return obj is FieldInformation other && Name == other.Name && Description == other.Description && Equals((object)Value, (object)other.Value);
        }

        public override int GetHashCode()
        {
            return System.HashCode.Combine(Name, Description, (object)Value);
        }
    }
}
