// The namespaces the test files share.
global using System;
global using System.Collections.Generic;
global using System.Linq;
global using System.Windows.Forms;
global using IdeaBlade.Persistence;
global using Model;
global using Xunit;
