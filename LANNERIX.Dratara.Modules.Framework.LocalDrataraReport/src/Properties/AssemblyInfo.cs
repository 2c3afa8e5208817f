using System.Data.Objects.DataClasses;

// EF4 maps the attribute-marked DAL classes of this assembly only with this attribute.
[assembly: EdmSchema]
