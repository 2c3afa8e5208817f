using System.Data.Objects.DataClasses;

// The DAL classes carry EF attributes, so the assembly is marked as holding an EDM schema.
[assembly: EdmSchema]
