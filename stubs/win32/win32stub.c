/*
 * Stand-in for the Windows user32.dll and msvcr71.dll entry points that Win32ApiWrapper
 * (src/Win32ApiWrapper.cs) calls through DllImport; Mono on Linux has neither library.
 * The app config maps both DLL names to this library (libwin32stub.so).
 *
 * Window handles are X11 window ids (they fit the int handles the wrapper declares). FindWindow
 * looks up a top-level X11 window by its exact title (Mono gives a form's X11 window the form's
 * Text), and the other calls act on that window: map, raise, focus. _control87 keeps the
 * floating-point control word that the caller sets; it does not change the FPU.
 */
#include <string.h>
#include <X11/Xlib.h>
#include <X11/Xatom.h>
#include <X11/Xutil.h>

#define CW_DEFAULT 0x0009001fu

static Display *s_display;
static unsigned int s_controlWord = CW_DEFAULT;

/* A window may go away between the tree walk and a query: such errors are ignored while a call
   runs, and the handler that was there before (Mono's) comes back when it ends. */
static int IgnoreXError(Display *display, XErrorEvent *error)
{
	(void) display;
	(void) error;
	return 0;
}

static XErrorHandler s_previousHandler;

static Display *GetDisplay(void)
{
	if (s_display == NULL)
		s_display = XOpenDisplay(NULL);
	if (s_display != NULL)
		s_previousHandler = XSetErrorHandler(IgnoreXError);
	return s_display;
}

/* Waits for the X server to answer every request (so errors arrive now), then restores the
   previous error handler. Returns result for the caller's return statement. */
static int Done(Display *display, int result)
{
	XSync(display, False);
	XSetErrorHandler(s_previousHandler);
	return result;
}

/* Returns 1 when the window's _NET_WM_NAME or WM_NAME equals the title exactly. */
static int HasTitle(Display *display, Window window, const char *title)
{
	Atom netWmName = XInternAtom(display, "_NET_WM_NAME", False);
	Atom utf8 = XInternAtom(display, "UTF8_STRING", False);
	Atom type;
	int format;
	unsigned long count, after;
	unsigned char *data = NULL;
	char *name = NULL;
	int match = 0;

	if (XGetWindowProperty(display, window, netWmName, 0, 65536, False, utf8, &type, &format,
			&count, &after, &data) == Success && data != NULL)
	{
		match = (type == utf8 && format == 8 && strlen((char *) data) == count &&
			strcmp((char *) data, title) == 0);
		XFree(data);
	}
	if (!match && XFetchName(display, window, &name) && name != NULL)
	{
		match = (strcmp(name, title) == 0);
		XFree(name);
	}
	return match;
}

/* Looks at the root's children and, for window-manager frames, their children. */
int FindWindow(const char *className, const char *windowName)
{
	Display *display = GetDisplay();
	Window root, parent, *children = NULL, *inner = NULL;
	unsigned int count, innerCount, i, j;
	Window found = 0;

	(void) className;
	if (display == NULL)
		return 0;
	if (windowName == NULL ||
			!XQueryTree(display, DefaultRootWindow(display), &root, &parent, &children, &count))
		return Done(display, 0);
	for (i = 0; i < count && found == 0; i++)
	{
		if (HasTitle(display, children[i], windowName))
		{
			found = children[i];
			break;
		}
		if (XQueryTree(display, children[i], &root, &parent, &inner, &innerCount))
		{
			for (j = 0; j < innerCount && found == 0; j++)
			{
				if (HasTitle(display, inner[j], windowName))
					found = inner[j];
			}
			if (inner != NULL)
				XFree(inner);
			inner = NULL;
		}
	}
	if (children != NULL)
		XFree(children);
	return Done(display, (int) found);
}

/* 1 when the window manager has iconified the window (WM_STATE) or it is not viewable. */
int IsIconic(int hwnd)
{
	Display *display = GetDisplay();
	XWindowAttributes attributes;
	Atom wmState, type;
	int format, iconic = 0;
	unsigned long count, after;
	unsigned char *data = NULL;

	if (display == NULL)
		return 0;
	if (hwnd == 0)
		return Done(display, 0);
	wmState = XInternAtom(display, "WM_STATE", False);
	if (XGetWindowProperty(display, (Window) hwnd, wmState, 0, 2, False, wmState, &type, &format,
			&count, &after, &data) == Success && data != NULL)
	{
		iconic = (format == 32 && count >= 1 && ((long *) data)[0] == IconicState);
		XFree(data);
	}
	if (!iconic && XGetWindowAttributes(display, (Window) hwnd, &attributes) &&
			attributes.map_state != IsViewable)
		iconic = 1;
	return Done(display, iconic);
}

/* Maps and raises the window; returns 1 when it was viewable before. */
int ShowWindow(int hwnd, int nCmdShow)
{
	Display *display = GetDisplay();
	XWindowAttributes attributes;
	int wasVisible = 0;

	(void) nCmdShow;
	if (display == NULL)
		return 0;
	if (hwnd == 0)
		return Done(display, 0);
	if (XGetWindowAttributes(display, (Window) hwnd, &attributes))
		wasVisible = (attributes.map_state == IsViewable);
	XMapRaised(display, (Window) hwnd);
	return Done(display, wasVisible);
}

int OpenIcon(int hwnd)
{
	Display *display = GetDisplay();

	if (display == NULL)
		return 0;
	if (hwnd == 0)
		return Done(display, 0);
	XMapWindow(display, (Window) hwnd);
	return Done(display, 1);
}

int BringWindowToTop(int hwnd)
{
	Display *display = GetDisplay();

	if (display == NULL)
		return 0;
	if (hwnd == 0)
		return Done(display, 0);
	XRaiseWindow(display, (Window) hwnd);
	return Done(display, 1);
}

int SetForegroundWindow(int hwnd)
{
	Display *display = GetDisplay();

	if (display == NULL)
		return 0;
	if (hwnd == 0)
		return Done(display, 0);
	XRaiseWindow(display, (Window) hwnd);
	XSetInputFocus(display, (Window) hwnd, RevertToParent, CurrentTime);
	return Done(display, 1);
}

/* Sets the bits of newValue selected by mask and returns the resulting control word. */
unsigned int _control87(unsigned int newValue, unsigned int mask)
{
	s_controlWord = (s_controlWord & ~mask) | (newValue & mask);
	return s_controlWord;
}
