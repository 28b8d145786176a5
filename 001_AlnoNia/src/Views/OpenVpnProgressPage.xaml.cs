/*
 * Shows a two-stage modal: download progress is pushed in from outside, and reaching 1.0 switches
 * to a timed install animation and then a success section. Callers await WaitForCompletion, which
 * finishes only when the user taps OK, just before the modal closes.
 */
using System;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using System.Threading.Tasks;

namespace AlnoNia.Views;

public partial class OpenVpnProgressPage : ContentPage
{
    /// <summary>
    /// Completed only by the OK handler; TrySetResult keeps repeated taps from throwing.
    /// </summary>
    private TaskCompletionSource<bool> _installationComplete;
    private double _currentProgress;

    public OpenVpnProgressPage()
    {
        InitializeComponent();
        _installationComplete = new TaskCompletionSource<bool>();
    }

    /// <summary>
    /// Expects 0 to 1; UI work is marshalled to the main thread, and 0.456 shows "46%".
    /// </summary>
    public void UpdateDownloadProgress(double progress)
    {
        MainThread.BeginInvokeOnMainThread(() =>
        {
            _currentProgress = progress;
            DownloadProgress.Progress = progress;
            DownloadProgressText.Text = $"{progress * 100:F0}%";

            // Se o download estiver completo, mudar para instalação
            if (progress >= 1.0)
            {
                StartInstallation();
            }
        });
    }

    private void StartInstallation()
    {
        MainThread.BeginInvokeOnMainThread(() =>
        {
            // Esconder seção de download
            DownloadSection.IsVisible = false;

            // Mostrar seção de instalação
            InstallSection.IsVisible = true;

            // Simular progresso de instalação
            SimulateInstallationProgress();
        });
    }

    private async void SimulateInstallationProgress()
    {
        // Adding 0.1 ten times gives 0.9999999999999999, so the loop runs 11 times (about 3.3
        // seconds) and its last step still shows "100%".
        for (double progress = 0; progress <= 1.0; progress += 0.1)
        {
            InstallProgress.Progress = progress;
            InstallProgressText.Text = $"{progress * 100:F0}%";
            await Task.Delay(300);
        }

        ShowSuccess();
    }

    private void ShowSuccess()
    {
        MainThread.BeginInvokeOnMainThread(() =>
        {
            // Esconder seção de instalação
            InstallSection.IsVisible = false;

            // Mostrar seção de sucesso
            SuccessSection.IsVisible = true;
        });
    }

    /// <summary>
    /// The result is set before popping, so awaiting callers resume as the page closes.
    /// </summary>
    private async void OnOkButtonClicked(object sender, EventArgs e)
    {
        // Sinalizar que a instalação foi concluída
        _installationComplete.TrySetResult(true);

        // Fechar a página modal
        await Navigation.PopModalAsync();
    }

    /// <summary>
    /// Every call returns the same task, which finishes with true.
    /// </summary>
    public Task WaitForCompletion()
    {
        return _installationComplete.Task;
    }
}
