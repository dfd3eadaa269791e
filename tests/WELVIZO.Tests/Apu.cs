using Xunit;

// WinForms state (frmSimulaattori.instanssi, Varasto, Asetustiedosto) is static: run the tests one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
