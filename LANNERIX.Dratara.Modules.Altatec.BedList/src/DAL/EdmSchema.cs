using System.Data.Objects.DataClasses;

// EF4 maps the attributed DAL classes of this assembly (model BedListModel).
[assembly: EdmSchemaAttribute()]
