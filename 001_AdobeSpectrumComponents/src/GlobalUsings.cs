global using Microsoft.UI.Xaml;

global using System;
