namespace Aspose.Words { public class Document {} }
