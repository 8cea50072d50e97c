/* Stand-in for Windows' user32 under Mono on Linux, loaded for DllImport("user32").
 * keybd_event(VK_SNAPSHOT) does Windows' part of Print Screen: it calls
 * User32Stub.PrintScreen.Capture, beside this library, which puts a bitmap of the
 * whole screen on the clipboard of the calling process. Other keys do nothing. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdio.h>
#include <string.h>

/* Mono's embedding API, exported by the mono executable that loads this library. */
extern void *mono_domain_get(void);
extern void *mono_domain_assembly_open(void *domain, const char *name);
extern void *mono_assembly_get_image(void *assembly);
extern void *mono_class_from_name(void *image, const char *name_space, const char *name);
extern void *mono_class_get_method_from_name(void *klass, const char *name, int param_count);
extern void *mono_runtime_invoke(void *method, void *obj, void **params, void **exc);

#define VK_SNAPSHOT 44

void keybd_event(unsigned char bVk, unsigned char bScan, int dwFlags, int dwExtraInfo)
{
	Dl_info info;
	char path[4096];
	char *slash;
	void *assembly;
	void *klass;

	if (bVk != VK_SNAPSHOT || !dladdr((void *)keybd_event, &info))
		return;
	snprintf(path, sizeof(path), "%s", info.dli_fname);
	slash = strrchr(path, '/');
	snprintf(slash ? slash + 1 : path, sizeof(path) - (slash ? slash + 1 - path : 0), "User32Stub.dll");
	assembly = mono_domain_assembly_open(mono_domain_get(), path);
	if (!assembly)
		return;
	klass = mono_class_from_name(mono_assembly_get_image(assembly), "User32Stub", "PrintScreen");
	if (klass)
		mono_runtime_invoke(mono_class_get_method_from_name(klass, "Capture", 0), NULL, NULL, NULL);
}
